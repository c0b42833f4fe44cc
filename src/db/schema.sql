-- Esquema do banco do PrireTro. Aplicado na primeira conexão de cada processo (Conexao.cs).
CREATE TABLE IF NOT EXISTS usuarios (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    nome TEXT,
    usuario TEXT,
    senha TEXT,
    nivel_acesso TEXT,
    ativo TEXT,
    foto TEXT
);

CREATE TABLE IF NOT EXISTS arcanosautpor (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    autorizou TEXT
);

CREATE TABLE IF NOT EXISTS cavaleiros (
    id INTEGER PRIMARY KEY,
    cavaleiro TEXT,
    mediunidade TEXT
);

CREATE TABLE IF NOT EXISTS falange_missionaria (
    id INTEGER PRIMARY KEY,
    ordem INTEGER,
    nome TEXT,
    primeira TEXT,
    sufixo_lua TEXT,
    sufixo_sol TEXT,
    adj_apoio TEXT,
    adj_apoio_emissao TEXT
);

CREATE TABLE IF NOT EXISTS filiacao (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    filiacao TEXT
);

CREATE TABLE IF NOT EXISTS guiasmissionarias (
    id INTEGER PRIMARY KEY,
    guia TEXT,
    genero TEXT
);

CREATE TABLE IF NOT EXISTS ministros (
    id INTEGER PRIMARY KEY,
    ministro TEXT
);

CREATE TABLE IF NOT EXISTS templos (
    id INTEGER PRIMARY KEY,
    nome TEXT,
    telefone1 TEXT,
    telefone2 TEXT,
    telefone3 TEXT,
    email TEXT,
    cpf TEXT,
    cnpj TEXT,
    lei_util_publica TEXT,
    presidente INTEGER,
    filiacao INTEGER,
    coordenador INTEGER,
    endereco TEXT,
    numero TEXT,
    complemento TEXT,
    bairro TEXT,
    estagio INTEGER,
    ativo INTEGER,
    localizador TEXT,
    observ TEXT,
    cadastrado_por TEXT,
    editado_por TEXT,
    data_cad TEXT,
    sincronizado_em TEXT
);

CREATE TABLE IF NOT EXISTS adjuntos (
    id INTEGER PRIMARY KEY,
    ministro INTEGER,
    nome TEXT,
    nomeemissao TEXT,
    nome_sistema TEXT
);

CREATE TABLE IF NOT EXISTS chamadaoficial (
    nome TEXT,
    ministro TEXT,
    idContinente TEXT,
    condicao_chamada TEXT,
    classificacao TEXT,
    ordem INTEGER
);

CREATE TABLE IF NOT EXISTS orixas (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    nome_completo TEXT,
    nome_exibicao TEXT,
    ativo INTEGER,
    data_criacao TEXT
);

-- Escala mensal da Corrente Mestra (FrmEscalaMensalCm): um registro por dia do templo; data "yyyy-MM-dd",
-- orixa1..orixa3 = orixas.id ou NULL (vago). Gerar de novo o mesmo mês do templo substitui os registros.
CREATE TABLE IF NOT EXISTS escala_cm (
    templo_id INTEGER,
    data TEXT,
    orixa1 INTEGER,
    orixa2 INTEGER,
    orixa3 INTEGER
);

CREATE TABLE IF NOT EXISTS mediuns (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    nome TEXT,
    templo_atual INTEGER
);

CREATE TABLE IF NOT EXISTS batisterios (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    livro TEXT,
    folha TEXT,
    numero_ordem TEXT,
    data_batismo DATETIME,
    data_batismo_extenso TEXT,
    nome_batizando TEXT,
    genero_batizando TEXT,
    data_nascimento DATETIME,
    cidade_nascimento TEXT,
    estado_nascimento TEXT,
    nome_pai TEXT,
    nome_mae TEXT,
    avo_paterno TEXT,
    avo_paterna TEXT,
    avo_materno TEXT,
    avo_materna TEXT,
    padrinho TEXT,
    madrinha TEXT,
    nome_declarante TEXT,
    parentesco_declarante TEXT,
    observacoes TEXT,
    usuario_logado TEXT,
    data_atualizacao DATETIME
);

CREATE TABLE IF NOT EXISTS casamentos (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    livro_numero TEXT,
    folha_numero TEXT,
    ordem_numero TEXT,
    data_cerimonia DATETIME,
    mestre_nome TEXT,
    mestre_cidade_nascimento TEXT,
    mestre_estado_nascimento TEXT,
    mestre_data_nascimento DATETIME,
    mestre_pai TEXT,
    mestre_mae TEXT,
    ninfa_nome TEXT,
    ninfa_cidade_nascimento TEXT,
    ninfa_estado_nascimento TEXT,
    ninfa_data_nascimento DATETIME,
    ninfa_pai TEXT,
    ninfa_mae TEXT,
    padrinho1 TEXT,
    madrinha1 TEXT,
    padrinho2 TEXT,
    madrinha2 TEXT,
    padrinho3 TEXT,
    madrinha3 TEXT,
    padrinho4 TEXT,
    madrinha4 TEXT,
    padrinho5 TEXT,
    madrinha5 TEXT,
    padrinho6 TEXT,
    madrinha6 TEXT,
    padrinho7 TEXT,
    madrinha7 TEXT,
    observacoes TEXT,
    data_emissao DATETIME,
    registro_atualizado_em DATETIME,
    usuario_atualizacao TEXT
);

-- Primeiro acesso: sem nenhum usuário, entra o administrador admin / admin.
INSERT INTO usuarios (nome, usuario, senha, nivel_acesso, ativo, foto)
SELECT 'Administrador', 'admin', 'admin', 'Administrador', 'SIM', 'FaltaFoto.jpg'
WHERE NOT EXISTS (SELECT 1 FROM usuarios);
