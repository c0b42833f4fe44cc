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

-- Uma coluna por controle de dado de frmNovoMedium/frmEditarMedium (src/mediuns/CadastroMedium.cs, Campos).
CREATE TABLE IF NOT EXISTS mediuns (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    nome TEXT,
    ativo INTEGER,
    condicao TEXT,
    mediunidade INTEGER,
    genero INTEGER,
    nascimento TEXT,
    naturalidade TEXT,
    uf_nascimento TEXT,
    nacionalidade TEXT,
    identidade TEXT,
    orgao_emissor TEXT,
    uf_orgao TEXT,
    cpf TEXT,
    profissao TEXT,
    estado_civil TEXT,
    conjuge TEXT,
    pai TEXT,
    mae TEXT,
    endereco TEXT,
    numero TEXT,
    complemento TEXT,
    bairro TEXT,
    cidade TEXT,
    uf TEXT,
    email TEXT,
    telefone1 TEXT,
    telefone2 TEXT,
    telefone3 TEXT,
    observacoes TEXT,
    templo_atual INTEGER,
    templo_origem INTEGER,
    adj_origem INTEGER,
    adj_transito INTEGER,
    dt_ingresso TEXT,
    dt_emplacamento TEXT,
    dt_iniciacao TEXT,
    dt_elevacao TEXT,
    dt_centuria TEXT,
    dt_ministro_guia TEXT,
    classificacao_mestrado INTEGER,
    falange_mestrado TEXT,
    falange_missionaria INTEGER,
    regente INTEGER,
    apona INTEGER,
    padrinho INTEGER,
    turno_cabalistico TEXT,
    ministro INTEGER,
    cavaleiro INTEGER,
    povo TEXT,
    turno_trabalho INTEGER,
    adj_devas INTEGER,
    nome_emissao TEXT,
    guia_missionaria INTEGER,
    estrela INTEGER,
    mestre_afilhado TEXT,
    trino INTEGER,
    herdeiro_adj INTEGER,
    sardyos_filho INTEGER,
    classificacao INTEGER,
    dt_ultima_classificacao TEXT,
    templo_iniciacao_d INTEGER,
    templo_elevacao_d INTEGER,
    templo_iniciacao_a INTEGER,
    templo_elevacao_a INTEGER,
    templo_centuria INTEGER,
    dt_jaguar1 TEXT,
    templo_jaguar1 INTEGER,
    dt_jaguar2 TEXT,
    templo_jaguar2 INTEGER,
    dt_jaguar3 TEXT,
    templo_jaguar3 INTEGER,
    dt_jaguar4 TEXT,
    templo_jaguar4 INTEGER,
    dt_jaguar5 TEXT,
    templo_jaguar5 INTEGER,
    dt_arcanos TEXT,
    templo_arcanos INTEGER,
    arcanos_aut_por INTEGER,
    dt_ajana1 TEXT,
    templo_ajana1 INTEGER,
    dt_ajana2 TEXT,
    templo_ajana2 INTEGER,
    dt_ajana3 TEXT,
    templo_ajana3 INTEGER,
    dt_ajana4 TEXT,
    templo_ajana4 INTEGER,
    dt_ajana5 TEXT,
    templo_ajana5 INTEGER,
    devas INTEGER,
    recepcionista INTEGER,
    trino_sardyos INTEGER,
    cultura_ajana INTEGER,
    cultura_condessa INTEGER,
    cultura_k108 INTEGER,
    cmt_trabalhos INTEGER,
    cmt_janata INTEGER,
    lanca_vermelha INTEGER,
    adj_povo INTEGER,
    coordenador INTEGER,
    coordenadora INTEGER,
    janda INTEGER,
    resp_triagem_d TEXT,
    resp_emplaca_d TEXT,
    princesa TEXT,
    resp_triagem_a TEXT,
    resp_emplaca_a TEXT,
    mentor TEXT,
    caboclo TEXT,
    medico TEXT,
    obs_desenvolvimento TEXT,
    instrutor_iniciacao TEXT,
    instrutor_elevacao TEXT,
    instrutor_centuria TEXT,
    dt_inicio_curso7 TEXT,
    dt_termino_curso7 TEXT,
    instrutor_setimo TEXT,
    templo_curso7 INTEGER,
    foto TEXT,
    editado_por TEXT,
    data_edicao TEXT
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
