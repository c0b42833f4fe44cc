/*
 * Holds a fixed, in-memory catalog of thirty-one texts and serves them by string key. Each text is
 * bundled with a title, two image file paths, a title font size, a body font size and a title
 * color. The catalog is one static dictionary built when the type is first used, and nothing here
 * adds, removes or replaces entries afterward. GetCanto is the single lookup path: GetTexto builds
 * on it to return only the body text, with an empty-string fallback, and TodasChaves exposes the
 * keys so callers can list or check what exists. Lookups ignore letter case and surrounding
 * whitespace in the key, and no setup call or call order is needed.
 */
using System;
using System.Collections.Generic;

namespace PrireTro.src.relatorios.cantos
{
    /// <summary>
    /// Static, so it has no instances and no per-caller state; every member reads the same shared
    /// dictionary. The first access to any member runs the type initializer that builds _cantos. If
    /// that initializer throws, for example because a key is added twice, the type fails to
    /// initialize. Every later call into the class then throws TypeInitializationException instead
    /// of returning a result, so a bad entry breaks all lookups, not just its own.
    /// </summary>
    public static class CantosRepository
    {
        /// <summary>
        /// Keys use OrdinalIgnoreCase, so "cantomaya", "CANTOMAYA" and "cantoMaya" all reach the
        /// same entry with no culture rules applied; all current keys are plain ASCII. The
        /// initializer calls Add for each pair, so a new key that differs from an existing one only
        /// by case throws ArgumentException while the type initializes. Each Texto is a verbatim
        /// literal that keeps the line break after @" and every line's source indentation, so
        /// re-indenting this file changes the stored text. A plain double quote inside these texts
        /// must be written twice. In contrast, the typographic quotes in the Samaritana text need
        /// no escaping.
        /// </summary>
        private static readonly Dictionary<string, CantoInfo> _cantos = new Dictionary<string, CantoInfo>(StringComparer.OrdinalIgnoreCase)
        {
            {
                "lancavermelha", new CantoInfo
                {
                    Titulo = @"CANTO DO REPRESENTANTE DO 1º CAVALEIRO DA LANÇA VERMELHA",
                    Texto = @"
                    JESUS! DIVINO E AMADO MESTRE, PARTO COM – O – EU (Emissão), 1º CAVALEIRO DA LANÇA VERMELHA, PORQUE – X – VOS PERTENCE. RECEBO DE VOSSA MERCÊ O DIREITO DESTA CONVOCAÇÃO, NA ABERTURA DE NOSSAS HERANÇAS, VINDA DO NOSSO SAUDOSO VALE DOS REIS.

                    OH JESUS! ESTA É A HORA QUE FALO. EU, 1º CAVALEIRO DA LANÇA VERMELHA, DO PODER DESOBSESSIVO DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS. ATENDERÃO AO MEU CHAMADO, DO MEU MESTRE, NA REAL SINTONIA DESTE AMANHECER, E LEVAREI NA FORÇA ABSOLUTA, DO PODER MAGNÉTICO QUE ME COMPETE.

                    PORQUE JESUS, EU SOU NASCIDO DE DEUS PURO DOS PUROS, E SENDO FEITO À SUA IMAGEM E SEMELHANÇA, SOU PURO. A VIDA DE DEUS É A MINHA VIDA, E COM ELE VIBRO EM HARMONIA E INTEGRIDADE!

                    OH PODER! OH PERFEIÇÃO! NESTA BENDITA HORA, EU PEÇO A FORÇA DE AKHENATON E DE AMON-RÁ. QUE SUAS BÊNÇÃOS, SUAS HERANÇAS SE CONVENÇAM EM NÓS. E POR ESTA SIMPLICIDADE, QUE TEMOS EM NOSSOS CORAÇÕES, EMITO ESTE MANTRA:

                    PAI NOSSO QUE ESTÁ NO CÉU E EM TODA PARTE

                    SANTIFICADO SEJA O TEU SANTO NOME

                    VENHA A NÓS O TEU REINO, SEJA FEITA A TUA VONTADE

                    ASSIM NA TERRA COMO NOS CÍRCULOS ESPIRITUAIS

                    O PÃO NOSSO DE CADA DIA DÁ-NOS HOJE, SENHOR

                    PERDOA AS NOSSAS DÍVIDAS

                    SE NÓS PERDOARMOS AOS NOSSOS DEVEDORES

                    NÃO NOS DEIXES CAIR EM TENTAÇÃO

                    MAS LIVRA-NOS DO MAL

                    PORQUE SÓ EM TI BRILHA A LUZ ETERNA,

                    A LUZ DO REINO, DA GLÓRIA E DO PODER

                    POR TODOS OS SÉCULOS DOS SÉCULOS SEM FIM.

                    QUE EM FAVOR, ABRO A MINHA EMISSÃO PEDINDO QUE SIGA NA SINTONIA DOS QUE DE MIM NECESSITAREM.

                    EU (Emissão).

                    SALVE DEUS!",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\relatorios\cantos\lancaVermelha.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 12f,
                    CorTitulo = "#800000"
                }
            },
            {
                "Cavaleiroespecial", new CantoInfo
                {
                    Titulo = "CANTO DO CAVALEIRO ESPECIAL",
                    Texto = @"
                        SALVE DEUS!

                        OH JESUS! ESTA É A HORA PRECISA DA INDIVIDUALIDADE!

                        EU SOU AQUELE CAVALEIRO ESPECIAL, QUE UM DIA TOMBOU PELA FORÇA IRREDUTÍVEL DO MEU TRISTE PENSAMENTO.

                        ARREPENDIDO, ATRAVESSEI MARES, TERRAS E ESPAÇO, EM BUSCA DA TUA COMPREENSÃO, E PELA MISSÃO ME CONFIASTE.

                        SOU AQUELE CAVALEIRO, JESUS, PORÉM, QUE ORA SABE O QUE QUER.

                        QUERO A TI JESUS QUERIDO, COM OS PODERES DO MEU PAI CELESTIAL QUE ESTÁ NO CÉU.

                        SÃO VIDAS COM DESTINOS IGUAIS, SÃO LAÇOS DE AMOR QUE NOS IMPULSAM PARA UM MUNDO MELHOR, A NOVA ERA!

                        A FELICIDADE DOS POVOS, NA CURA DESOBSESSIVA É O QUE VIVEMOS!

                        SOU CAVALEIRO ESPECIAL, SOU JAGUAR, TRABALHANDO EM BUSCA DE MINHAS HERANÇAS TRANSCENDENTAIS, QUE FORTALECEM O MEU SOL INTERIOR, FAZENDO-ME ESTE PODER DECRESCENTE INICIÁTICO DA CURA DO PLEXO-FÍSICO.

                        E EM TEU SANTO NOME, PARTIREI SEMPRE COM - 0 - / / EM CRISTO JESUS.

                        SALVE DEUS!",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\relatorios\cantos\cavaleiroReili.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 12f,
                    CorTitulo = "#006400"
                }
            },
            {
                "EscravadoCavaleiro", new CantoInfo
                {
                    Titulo = "CANTO DA ESCRAVA DO CAVALEIRO ESPECIAL",
                    Texto = @"
                        SALVE DEUS!

                        MEU MESTRE REINO CENTRAL, ESTAMOS À VOSSA MERCÊ!

                        OH JESUS!

                        CAMINHAMOS NA DIREÇÃO DA ESTRELA TESTEMUNHA QUE NOS REGE NESTE UNIVERSO.

                        CAMINHAMOS NA FORÇA ABSOLUTA QUE VEM DE DEUS PAI TODO-PODEROSO.

                        SOU ESCRAVA DO CAVALEIRO VERDE ESPECIAL!

                        CONFIANTE NOS PODERES DIVINOS, EMITO O MEU PRIMEIRO PASSO, PARA QUE OS PODERES DE NOSSAS HERANÇAS TRANSCENDENTAIS NOS CHEGUEM, PARA CONTINUAÇÃO DESTA JORNADA.

                        E COM A LICENÇA DE VOSSA MERCÊ, PARTIREI SEMPRE COM – 0 – / / EM CRISTO JESUS.

                        SALVE DEUS!",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\relatorios\cantos\DoraganaSabarana.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 12f,
                    CorTitulo = "Blue"
                }
            },
            {
                "NinfadoCavaleiro", new CantoInfo
                {
                    Titulo = "CANTO DA NINFA DO CAVALEIRO ESPECIAL",
                    Texto = @"
                        SALVE DEUS!

                        MEU MESTRE REINO CENTRAL, ESTAMOS À VOSSA MERCÊ!

                        OH JESUS!

                        CAMINHAMOS NA DIREÇÃO DA ESTRELA TESTEMUNHA QUE NOS REGE NESTE UNIVERSO.

                        CAMINHAMOS NA FORÇA ABSOLUTA QUE VEM DE DEUS PAI TODO-PODEROSO.

                        SOU NINFA DO CAVALEIRO VERDE ESPECIAL!

                        CONFIANTE NOS PODERES DIVINOS, EMITO O MEU PRIMEIRO PASSO, PARA QUE OS PODERES DE NOSSAS HERANÇAS TRANSCENDENTAIS NOS CHEGUEM, PARA CONTINUAÇÃO DESTA JORNADA.

                        E COM A LICENÇA DE VOSSA MERCÊ, PARTIREI SEMPRE COM – 0 – / / EM CRISTO JESUS.

                        SALVE DEUS!",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\relatorios\cantos\DoraganaSabarana.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 13f,
                    CorTitulo = "Blue"
                }
            },
            {
                "SudalioNinfaLua", new CantoInfo
                {
                    Titulo = "NINFA LUA NO SUDÁLIO:",
                    Texto =@"
                        EU, (Emissão), EMITO O MEU CANTO NA LUZ DO MEU PRIMEIRO CANTO.

                        OH JESUS!

                        ESTA É A HORA PRECISA DA INDIVIDUALIDADE DE NOSSAS VIDAS, DE MINHA VIDA.

                        OH JESUS!

                        É A HORA QUE DENTRO DE MIM ASSISTO O DESPERTAR DAS FORÇAS, NA FORÇA ABSOLUTA QUE VEM DE DEUS PAI TODO PODEROSO.

                        QUISERA, OH PERFEIÇÃO! QUE AS PÉROLAS DOS ANJOS E DOS SANTOS ESPÍRITOS, ENCONTRASSEM ACESSO NOS HOSPITAIS, NOS PRESÍDIOS, ONDE GEMEM E CHORAM OS INCOMPREENDIDOS, NA DESARMONIA DOS QUE HORA NÃO TE CONHECEM.

                        DAI A LUZ DA VIDA E DA MORTE!

                        ILUMINA O VIANDANTE NA SUA OBSCURIDADE, ILUMINA TAMBÉM OS CEGOS NA SUA OBSCURIDÃO.

                        ILUMINA, OH JESUS! OS CAMPOS ORVALHADOS, AS CORDILHEIRAS SILENCIOSAS À MARGEM DO RIO CAUDALOSO, ONDE VIVEM A CHOUPANA E O LAVRADOR, A CACHOEIRA DAS MATAS, O CABOCLO E SEUS AMORES.

                        O SAVEIRO NO MAR DISTANTE, O MENINO E A MENINA, A JOVEM MÃE ABANDONADA E O ÓRFÃO DE PAI E MÃES VIVOS!

                        NOS LIBERTE SENHOR, DA CALÚNIA, DA FALSIDADE E DO DESPREZO.

                        MESTRES DESTA CONSAGRAÇÃO! VAMOS EMITIR TODO O NOSSO AMOR, PARA QUE EFLÚVIOS LUMINOSOS NOS ALCANCEM E NOS PROTEJAM, NA LUZ DOS NOSSOS CAMINHOS CÁRMICOS.

                        MEUS IRMÃOS E MEUS MESTRES! MENTALIZEMOS O QUE FORMAMOS NESTE CANTO, PARA QUE OS GRANDES INICIADOS DISTRIBUAM DE NOSSAS MENTES PARA O FENÔMENO DESOBSESSIVO.

                        MUNDO ENCANTADO DOS HIMALAIAS, POVO DE DEUS!

                        RAIO DE ARAKÉN!

                        PODER DA VIDA E DO AMOR, DO MEU AMOR, DO NOSSO AMOR, DO AMOR INCONDICIONAL. QUE EM NOME DO PAI, DO FILHO E DO ESPÍRITO, DO SOL E DA LUA!

                        SALVE DEUS!",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\relatorios\paiSetaBranca.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 13f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoNityama", new CantoInfo
                {
                    Titulo = "CANTOS DA NITYAMA",
                    Texto =
                    @"
                        1º CANTO DA NITYAMA (Qualquer trabalho, exceto Chama da Vida)

                        OH JESUS! FOI A VONTADE DE DEUS, TRAZER-ME DE VOLTA NESTE MUNDO FÍSICO DE DEUS PAI TODO PODEROSO, VOLTEI APÓS ENFRENTAR MAGOS E PITONISAS E NA CHAMA ARDENTE DO LENHO INVOCO AS FORÇAS SAGRADAS DOS DEVAS, SEMPRE NA DEFESA ABSOLUTA DO HOMEM DA MINHA TRIBO, PEDINDO SEMPRE A JESUS A VOLTA DE SUAS ORIGENS E AS HERANÇAS TRANSCENDENTAIS DOS MUNDOS QUE DEIXAMOS.
                        OH JESUS! FIRME NESTE PROPÓSITO PARTO COM – 0 – // EM CRISTO JESUS.
                        SALVE DEUS!

==============================================================================
                    2º CANTO DA NITYAMA (Qualquer trabalho, inclusive Chama da Vida)

                    OH JESUS! EU SOU A NITYAMA DO LENHO E DAS PAIXÕES, FIZ MIL CHAMAS, SUBI E CHEGUEI ATÉ OS DEVAS, RECEBI AS SUAS BÊNÇÃOS E ROGUEI DE JOELHOS PELOS MEUS AMORES.

                    JESUS! AQUI ESTOU PARA TE ENCONTRAR, SOU EU QUEM CANTA ABRINDO OS CAMINHOS DO MEU MESTRE JAGUAR, ESTOU A MANIPULAR AS FORÇAS COM TERNURA, ATÉ QUE MEU MESTRE, MAGO DESTE AMANHECER, QUE JUNTOS ACENDEMOS A CHAMA DA VIDA, ILUMINANDO O CAMINHO DOS MESTRES QUE DESCEM DO REINO CENTRAL, DE SUAS JORNADAS E PASSAM POR AQUI, VINDOS CARREGADOS DE ENERGIAS.

                    OH JESUS! OH MEU PAI SETA BRANCA! OH! SIMIROMBA DE DEUS!

                    PARTIREI SEMPRE COM – 0 – // EM CRISTO JESUS.

                    SALVE DEUS!

==============================================================================

                   CANTO DA NITYAMA NO TURIGANO (Para o Turigano)

                    OH DEUS APOLO, UNIFICADO EM CRISTO JESUS! REVISTAI AQUI O TEU POVO, QUE NA FORÇA ABSOLUTA DE SIMIROMBA NOSSO PAI, PREPARA O ESPIRITO ESPARTANO NA FIGURA DO MESTRE JAGUAR, PARA QUE SIGAM SEUS CAMINHOS MATERIAIS NA FORÇA DESTE TURIGANO, QUE SIGAM TODOS, TODOS PROTEGIDOS DE QUALQUER CORRENTE NEGATIVA E QUE SOMENTE O AMOR ENCONTRE ACESSO EM TODO NOSSO SER.

                    E PARA QUE NOVAS FORÇAS VENHAM A VIBRAR, PEÇO A PRESENÇA DA GUIA MISSIONÁRIA (Guia Missionária da Ninfa, se tiver), NA FORÇA ABSOLUTA DA 1ª GUIA MISSIONÁRIA ARAGANA VERDE ISIS.

                    ASSIM CONFIANTE JESUS QUERIDO SIGO COM – 0 – // EM CRISTO JESUS.

                    SALVE DEUS!",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_1.png",
                    TamanhoFonteTitulo = 14f,
                    TamanhoFonteCorpo = 11f,
                    CorTitulo = "Blue"
                }
            },
           
            {
                "cantoNityama1", new CantoInfo
                {
                    Titulo = "CANTO DA NITYAMA",
                    Texto =
                    @"
                    2º CANTO DA NITYAMA

                    OH JESUS!
                    EU SOU A NITYAMA DO LENHO E DAS PAIXÕES!
                    FIZ MIL CHAMAS, SUBI E CHEGUEI ATÉ OS DEVAS, RECEBI AS SUAS BÊNÇÃOS E ROGUEI DE JOELHOS PELOS MEUS AMORES.
                    JESUS!
                    AQUI ESTOU PARA TE ENCONTRAR!
                    SOU EU QUEM CANTA ABRINDO OS CAMINHOS DO MEU MESTRE JAGUAR.
                    ESTOU A MANIPULAR AS FORÇAS COM TERNURA, ATÉ QUE MEU MESTRE, MAGO DESTE AMANHECER, QUE JUNTOS ACENDEMOS A CHAMA DA VIDA, ILUMINANDO O CAMINHO DOS MESTRES QUE DESCEM DO REINO CENTRAL, DE SUAS JORNADAS E PASSAM POR AQUI, VINDOS CARREGADOS DE ENERGIAS.
                    OH JESUS!
                    OH MEU PAI SETA BRANCA!
                    OH! SIMIROMBA DE DEUS!
                    PARTIREI SEMPRE COM – 0 – // EM CRISTO JESUS.
                    SALVE DEUS!

.
.

                    (Observação: Este Canto pode ser feito em qualquer trabalho, inclusive Chama da Vida - Os demais Cantos da Nityama podem ser solicitados pelas Missionárias no Castelo dos Devas)",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_1.png",
                    TamanhoFonteTitulo = 14f,
                    TamanhoFonteCorpo = 11f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoSamaritana", new CantoInfo
                {
                    Titulo = "CANTO DA SAMARITANA",
                    Texto = @"
                    OH JESUS!

                    ESTE É O CANTO DA SAMARITANA, QUE A DOIS MIL ANOS SUSPIRA POR TI!

                    JESUS!

                    AQUI ME TENS EM MISSÃO ESPECIAL, EU E MINHAS IRMÃS, COM O MESMO ESPÍRITO DAQUELA SAMARITANA, QUE UM DIA SERVIU A TI GRANDE MESTRE, NA PASSAGEM DO TEU CALVÁRIO.

                    HOJE ESTOU AQUI, NA MINHA INDIVIDUALIDADE, LEVANDO ÀS LEGIÕES O QUE MAIS ME FOR POSSÍVEL, E O QUE TANTO PRECISAMOS RECEBER.

                    É A LUTA PARA UMA NOVA ERA, VENHO DE MUNDOS AFINS EM BUSCA DE TE SERVIR!

                    JESUS!

                    QUE AS FORÇAS SE DESLOQUEM EM MEU FAVOR! SERVINDO TEUS MESTRES, SERVIREI TAMBÉM A TI!

                    OH MEU JESUS!

                    ELES VÊM DO REINO CENTRAL, CONFIANTES NAS PALAVRAS QUE NAQUELA TARDE LONGÍNQUA NOS DISSESTES:

                    “QUEM BEBER DA ÁGUA QUE EU LHE DER, NÃO MAIS TERÁ SEDE ETERNAMENTE!”

                    DISSESTES JESUS, E TUDO SE CLAREOU NAQUELE INSTANTE!

                    HOJE ESTOU AQUI, COM – 0 – EM TI JESUS QUERIDO!

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_2.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 13f,
                    CorTitulo = "Blue"
                }
            },

            {
                "cantoGrega", new CantoInfo
                {
                    Titulo = "CANTO DA GREGA",
                    Texto = @"
                    OH DEUS APOLO, UNIFICADO EM CRISTO JESUS!

                    AQUI ME TENS, FIRME AO CAVALEIRO VERMELHO, QUE AINDA REPOUSA SOB AS NUVENS LUMINOSAS DE ATENAS, PORÉM JÁ UNIFICADO EM DEUS PAI TODO PODEROSO!

                    TRAGO A FORÇA DA GUIA MISSIONÁRIA ABARIANA VERDE, A GRANDE KALI, QUE VIU OS PODERES DE POLICENA, SOBRE AS ONDAS DOS GRANDES MARES.

                    TUDO, TUDO NOS PERTENCE NA GUARDA DESTE TRABALHO!

                    SIMIROMBA DE DEUS! O NOSSO PAI, VEM TRAZER A BOA SORTE AOS NOSSOS IRMÃOS.

                    PARTO COM – O – // EM CRISTO JESUS.

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_3.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 14f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoMaya", new CantoInfo
                {
                    Titulo = "CANTO DA MAYA",
                    Texto = @"
                    OH JESUS!

                    ESTA É A HORA DA INDIVIDUALIDADE!

                    VENHO TRAZER-TE ESTE MOMENTO DE LUZ QUE TENHO NO MEU CORAÇÃO!

                    RESTOS DE UMA VIDA, QUE ME FEZ VOLTAR, POR NÃO SABER AMAR.

                    CONHECI A CIÊNCIA CÓSMICA, PROMOVI A VIRGEM DO SOL, SOU TAMBÉM, A ALEGRIA DA LUA!

                    PROCURO, JESUS, ENCONTRAR O BRILHO DA JOVEM GUERREIRA, A VIRGEM DO SOL!

                    OH JESUS!

                    TUDO QUEREMOS FAZER, NESTA JORNADA PARA UMA NOVA ERA!

                    ESTAMOS, OH JESUS, COM – 0 – / / EM TEU SANTO NOME, JESUS QUERIDO!

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_4.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoMago", new CantoInfo
                {
                    Titulo = "CANTO DO MAGO",
                    Texto = @"
                    OH JESUS!

                    QUEM TE FALA SOU EU, O MENOR DOS JAGUARES, TESTEMUNHA VIVA DA ESTRELA SUBLIMAÇÃO, QUE ANUNCIAVA NA MANJEDOURA, A CHEGADA DO TEU JESUS MENINO!

                    SOU JAGUAR, SOU MAGO, QUE ORA ACENDO A CHAMA VIVA E RESPLANDECENTE DOS QUE DESCEM DO REINO CENTRAL, E PASSAM POR AQUI COMO PEQUENOS PASTORES QUE, PELA ESTRELA GUIA, CHEGARÃO A JESUS MENINO!

                    REPRESENTO TAMBÉM, OS TRÊS REIS MAGOS, QUANDO NAQUELA ERA DISTANTE TE OFERECERAM INCENSO, MIRRA E OURO!

                    E EU, JESUS, PARA TE SERVIR, ACENDO A CHAMA VIVA E RESPLANDECENTE DO PODER DA INTEGRAÇÃO PARA QUE TODOS QUE VÊM DA ESTRELA CANDENTE SEJAM ABENÇOADOS PELAS SUAS ENERGIAS, NO CLARÃO DESTE SIMBOLISMO UNIVERSAL.

                    É A CHAMA DA VIDA E DO AMOR!

                    QUE AS FORÇAS SE DESLOQUEM, OH JESUS! E EU POSSA MELHOR SERVIR!

                    SÃO CAVALEIROS VERDES, SÃO NINFAS, SÃO TERNURAS QUE PASSAM POR AQUI, ILUMINADOS PELA ENERGIA DO SEU SOL INTERIOR, CONCENTRADA PELA SUA JORNADA, VINDA DO REINO CENTRAL.

                    CONTINUAREI, JESUS, SEMPRE COM – 0 – // EM CRISTO JESUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_5.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoPrincipe", new CantoInfo
                {
                    Titulo = "CANTO DO PRÍNCIPE MAYA",
                    Texto = @"
                    OH JESUS!

                    ESTA É A HORA PRECISA DE MINHA VIDA, TEU FILHO TE QUER FALAR!

                    EU SOU AQUELE CAVALEIRO DAS CORDILHEIRAS, QUE DESCEU PARA ENFRENTAR O MUNDO, QUE SE DESTINAVA À ESTRELA TESTEMUNHA, QUE UNIA AS TRIBOS NUM SÓ PENSAMENTO, NUMA SÓ EVOLUÇÃO.

                    EU SOU UM ESPÍRITO ESPARTANO!

                    EU VI A LUZ DA VERDADE!

                    PORÉM, FUI AQUELE QUE FRACASSOU!

                    EM VEZ DA LUZ, TRISTE PERCORRI OS CAMINHOS, FRACASSEI POR NÃO SABER AMAR!

                    E NESTA BENDITA HORA, JESUS, SÓ TU PODERÁS ME DAR A PAZ!

                    QUERO GRITAR AO MUNDO INTEIRO, NO CALOR DESSA DOUTRINA:

                    SALVE DEUS JESUS QUERIDO!

                    TENHO A FORÇA BENDITA DESTE AMANHECER, E PELO PAI SETA BRANCA ESTOU AQUI.

                    OBEDEÇO E OBEDECEREI ÀS LEIS QUE ME REGEM, DESTE AMANHECER.

                    SOU MAYA, E PARTO COM – 0 – // EM TI CRISTO JESUS.

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_6.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoYuricySol", new CantoInfo
                {
                    Titulo = "CANTO DA YURICY SOL",
                    Texto = @"
                    SALVE DEUS!

                    CAVALEIRO DA LANÇA REINO CENTRAL!

                    CAVALEIRO DA LANÇA VERMELHA!

                    CAVALEIRO DA LANÇA LILÁS!

                    CAVALEIRO DA LANÇA RÓSEA!

                    MEUS RESPEITOS COM TERNURA PARA ENTRARMOS EM SINTONIA.

                    JESUS!

                    ESTA É A HORA PRECISA DE NOSSAS VIDAS!

                    VENHO NESTE BENDITO MOMENTO, FORMAR O NOSSO CANTO UNIVERSAL PARA MELHOR SERVIRMOS NESTA ERA.

                    QUISERA OH JESUS, QUE AS PÉROLAS DOS ANJOS E SANTOS ESPÍRITOS SE HARMONIZASSEM NO MEU ATON!

                    QUE AS SETE ESTRELAS DO ORIENTE, NA ESTRELA SUBLIMAÇÃO, EMITAM SEUS RAIOS NO CANTO DA YURICY, NO TRISTE REINO DE DELFOS!

                    MINHA MÃE CLARIVIDENTE!

                    RESPONDA AQUI NESTE MANTRA, OS PODERES DE AKENATON, DE ARAKÉN, DOS RAMSÉS E AMON-RÁ, SEUS EFLÚVIOS A BRILHAR, NA SINTONIA DESTA FORÇA ABSOLUTA QUE VEM DE DEUS PAI TODO PODEROSO.

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_7.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoYuricySolArame", new CantoInfo
                {
                    Titulo = "CANTO DA YURICY SOL NO ARAMÊ",
                    Texto = @"
                    OH JESUS!

                    ESTA É A HORA PRECISA NA INDIVIDUALIDADE DE NOSSAS VIDAS, DE MINHA VIDA.

                    OH JESUS!

                    É A HORA QUE DENTRO DE MIM, ASSISTO O DESPERTAR DAS FORÇAS, NA FORÇA ABSOLUTA QUE VEM DE DEUS TODO PODEROSO.

                    QUISERA OH PERFEIÇÃO, QUE AS PÉROLAS DOS ANJOS E DOS SANTOS ESPÍRITOS, ENCONTRASSEM ACESSO NOS HOSPITAIS, NOS PRESÍDIOS, ONDE GEMEM E CHORAM OS INCOMPREENDIDOS, NA DESARMONIA QUE HORA NÃO TE CONHECEM.

                    DAÍ A LUZ DA VIDA E DA MORTE, ILUMINA O VIANDANTE NA SUA OBSCURIDADE, ILUMINA OS CEGOS, TAMBÉM, NA SUA OBSCURIDÃO.

                    ILUMINA, OH JESUS, OS CAMPOS ORVALHADOS, AS CORDILHEIRAS SILENCIOSAS ÀS MARGENS DO RIO CAUDALOSO, ONDE VIVE A CHOUPANA E O LAVRADOR, A CACHOEIRA DAS MATAS, O CABOCLO E SEUS AMORES, O SAVEIRO NO MAR DISTANTE, O MENINO E A MENINA, A JOVEM MÃE ABANDONADA, O ÓRFÃO DE PAI E MÃE VIVOS.

                    NOS LIBERTE SENHOR, DA CALÚNIA, DA FALSIDADE E DO DESPREZO.

                    MESTRES DESTA CONSAGRAÇÃO!

                    VAMOS EMITIR TODO O NOSSO AMOR, PARA QUE EFLÚVIOS LUMINOSOS NOS ALCANCEM E NOS PROTEJAM, NA LUZ DOS NOSSOS CAMINHOS CÁRMICOS.

                    MEUS IRMÃOS E MEUS MESTRES, MENTALIZEMOS O QUE FORMAMOS NESTE CANTO, PARA QUE OS GRANDES INICIADOS DISTRIBUAM DE NOSSAS MENTES, PARA O FENÔMENO DESOBSESSIVO.

                    MUNDO ENCANTADO DOS HIMALAIAS! POVO DE DEUS! RAIO DE ARAKÉN! PODER DA VIDA E DO AMOR! DO MEU AMOR, DO NOSSO AMOR, DO AMOR INCONDICIONAL, QUE EM NOME DO PAI, DO FILHO E DO ESPÍRITO, DO SOL E DA LUA!

                    SALVE DEUS! 
",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_7.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },

            {
                "cantoYuricyLua", new CantoInfo
                {
                    Titulo = "CANTO DA YURICY LUA",
                    Texto = @"
                    SALVE DEUS!

                    OH JESUS!

                    ESTE É O MEU CANTO, O CANTO DA YURICY NA FORÇA BENDITA DO LUAR!

                    LUA!

                    DIVINA FORÇA DECRESCENTE QUE IMANTRA A TERRA, EFLÚVIOS LUMINOSOS NO RAIAR DE UMA NOVA ERA.

                    JESUS!

                    VIVO A ESPERANÇA DA NOITE E DO DIA!

                    PEÇO QUE DESLOQUE AS FORÇAS DO CÉU EM MEU FAVOR!

                    QUERO SENTIR O HOMEM DE MINHA TRIBO, O MESTRE JAGUAR!

                    SOU TAMBÉM NINFA JAGUAR!

                    VENHO, JESUS, NA MINHA INDIVIDUALIDADE, PEDIR OS MANTRAS LUMINOSOS PARA A ÚLTIMA CONCENTRAÇÃO NESTE ANO, DO FECHAMENTO DE UMA ERA MILENAR.

                    JESUS!

                    LEVAREMOS ROSAS DE AMOR, ENFEITAREMOS ESTA JORNADA!

                    NO DESEJO DE UM MUNDO MELHOR, ESTAREI SEMPRE COM – 0 – / / EM TI JESUS QUERIDO!

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_7.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoDharmoOxinto", new CantoInfo
                {
                    Titulo = "CANTO DA DHARMO-OXINTO",
                    Texto = @"
                    SALVE DEUS!

                    OH JESUS!

                    VENHO MAIS UMA VEZ, NESTA BENDITA HORA, OFERTAR O MEU CANTO E ELEVAR MINHAS VIBRAÇÕES, NA MISSÃO EM QUE PERANTE SIMIROMBA MEU PAI, ME COLOQUEI!

                    SOU UMA MISSIONÁRIA DHARMO-OXINTO, E AQUI ESTOU PARA EMITIR, COM TODO O MEU AMOR, A VIDA INICIÁTICA DESTE AMANHECER.

                    OH JESUS!

                    EM TUA INFINITA MISERICÓRDIA, PERMITA QUE AS FORÇAS SE ENCONTREM, E SE ENTRELACEM COM A LUZ DA RAZÃO QUE EXISTE EM CADA VIDA, FAZENDO CRESCER EM NOSSAS CONSCIÊNCIAS, A RESPONSABILIDADE DA GRANDIOSA PARTIDA, DESTA, PARA UMA NOVA ERA.

                    QUISERA, OH JESUS!

                    QUE ESTAS FORÇAS BENDITAS PUDESSEM RESPLANDECER EM MIM, PARA QUE EU, EMITINDO TODO O MEU AMOR, POSSA, ONDE ESTIVER, EM MINHA JORNADA NESTA ERA, SER O REFLEXO DO BEM E DA LUZ.

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_8.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },


            {
                "cantoMuruaicy", new CantoInfo
                {
                    Titulo = "CANTO DA MURUAICY",
                    Texto = @"
                    MEU DEUS TODO PODEROSO!

                    AQUI EU VENHO PEDIR.

                    SÃO FORÇAS SENHOR, E EU TE VENHO FALAR!

                    HOMENS DE MINHA TRIBO, QUE NECESSITAM DE TI NO PODER DA FORÇA ABSOLUTA, A ENERGIA DO JAGUAR!

                    A HARMONIA ENTRE ELES JESUS!

                    O PODER UNIVERSAL, OS CONSELHOS DOS VELHOS SÁBIOS, OS ALBERGUES NAS NOITES DE LUAR, O ANODAY E O ANODAI!

                    AS PÉROLAS DOS SANTOS ESPÍRITOS E DOS ANJOS DE YEMANJÁ!

                    DO TEU SIMIROMBA!

                    OH BOM DEUS!

                    OH SIMIROMBA MEU PAI!

                    ESTA É A HORA DA TRIBO, É A HORA DO JAGUAR!

                    QUE EM NOME DO PAI E DO ESPÍRITO,

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_9.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoJacana", new CantoInfo
                {
                    Titulo = "CANTO DA JAÇANÃ",
                    Texto = @"
                    OH! JESUS!

                    É A MINHA HORA JESUS!

                    O CANTO DA JAÇANÃ, QUE MIL VEZES TE PEÇO A PERSEVERANÇA DO HOMEM DE MINHA TRIBO!

                    ME DESTE NA FORÇA ABSOLUTA QUE VEM DE DEUS PAI TODO PODEROSO, O PODER DO FOGO E DA ÁGUA!

                    ESPERAM JESUS QUERIDO, DE MIM, ESTA SIMPLICIDADE!

                    OH SIMIROMBA MEU PAI!

                    QUE FORÇAS RESPLANDECENTES NOS DOMINEM E NOS CONDUZAM AOS GRANDES FENÔMENOS, DE QUE O MUNDO NOS ESPERA.

                    OH FORÇA ABENÇOADA DE DEUS!

                    QUE EM NOME DO PAI, DO FILHO E DO ESPÍRITO,

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_10.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 16f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoAriana", new CantoInfo
                {
                    Titulo = "CANTO DA ARIANA DA ESTRELA TESTEMUNHA",
                    Texto = @"
                    OH JESUS!

                    ESTE É O CANTO DA MINHA INDIVIDUALIDADE!

                    QUERO EMITIR, NESTE MANTRA, TODO O AMOR!

                    QUE OS ANJOS E SANTOS EMITAM SUAS PÉROLAS EM BENEFÍCIO DESTE TRABALHO.

                    JESUS!

                    QUE O PODER DOS FARAÓS, DOS RAMSÉS, DE AKHENATON, DE AMON-RÁ E DO RICO VALE DOS REIS VENHA, NA FORÇA ABSOLUTA DE DEUS PAI TODO PODEROSO, PARA ASSISTÊNCIA DESTE TRABALHO, QUE MEU PAI SIMIROMBA ME CONFIOU.

                    CAVALEIRO DA LANÇA REINO CENTRAL!

                    CAVALEIRO DA LANÇA VERMELHA!

                    CAVALEIRO DA LANÇA RÓSEA!

                    CAVALEIRO DA LANÇA LILÁS!

                    CAVALEIROS DE OXOSSE!

                    VAMOS ENTRAR EM SINTONIA COM A DIVINA ESTRELA DO CÉU, EM DEUS PAI TODO PODEROSO!

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_11.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 16f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoMadalena", new CantoInfo
                {
                    Titulo = "CANTO DA MADALENA DE CÁSSIA",
                    Texto = @"
                    SALVE DEUS!

                    EU SOU O CAMINHO DA VERDADE E DA VIDA, NINGUÉM IRÁ AO PAI SENÃO POR MIM!

                    TU NOS DISSESTE JESUS QUERIDO, E AQUI ESTAMOS EM ESPÍRITO E VERDADE, EM BUSCA DESTE CAMINHO QUE SERÁ A NOSSA SALVAÇÃO!

                    DESTE-NOS, EM TEUS PROFETAS, ESTA JORNADA FELIZ, PARA A CURA E A VIDA DESTA TRIBO, PARA QUE O NOSSO AMOR RESPLANDEÇA NO CAMINHO.

                    EM NOME DO PAI E DO ESPÍRITO,

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_12.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 16f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoFranciscana", new CantoInfo
                {
                    Titulo = "CANTO DA FRANCISCANA",
                    Texto = @"
                    JESUS!

                    NESTA BENDITA HORA VENHO UNIR-ME ÀS MINHAS IRMÃS E EMITIR O MEU CANTO, O CANTO DA MISSIONÁRIA VINDA DO MUNDO VERDE!

                    EU SOU, JESUS, A FRANCISCANA DE ASSIS!

                    O SIMIROMBA DE DEUS PAI TODO PODEROSO, QUE ME ENSINOU A VERDADEIRA CURA DESOBSESSIVA DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS!

                    SEMPRE JESUS, EM TEU SANTO NOME, VIVEREI SEMPRE AO BEM DOS QUE NECESSITAM DE MIM.

                    EM NOME DO PAI, DO FILHO E DO ESPÍRITO,

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_13.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 16f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoNarayama", new CantoInfo
                {
                    Titulo = "CANTO DA NARAYAMA",
                    Texto = @"
                    OH, JESUS!

                    EU OLHEI PARA O SOL, E SENTI QUE OS MEUS IRMÃOS LÁ DO ALTO ME OLHAVAM COM TERNURA E REPARAÇÃO.

                    OLHEI PARA O CÉU:

                    SENTI QUE TODO O UNIVERSO ETÉRICO SE PREOCUPAVA COMIGO...

                    SENTI, TAMBÉM, JESUS, QUE TUDO O QUE EU PEDIA NÃO DEPENDIA DE LÁ, E SOMENTE DAQUI TODA GRANDEZA PARTIRIA...

                    VI, ENTÃO, JESUS, QUE BUSCAMOS O QUE JÁ TEMOS AQUI!

                    E QUE O MUNDO ILUMINA AOS QUE SABEM CONQUISTAR, E NÃO AOS QUE VIVEM DAS CONQUISTAS DESCOBERTAS!

                    E SENTINDO, JESUS, TODO O AMOR DESTA REVELAÇÃO, PEÇO FORÇAS PARA QUE EU NÃO VENHA A FRAQUEJAR NA CONQUISTA UNIVERSAL DESTA MISSÃO!

                    PARA SEMPRE... SEM FIM...

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_14.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 16f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoRochana", new CantoInfo
                {
                    Titulo = "CANTO DA ROCHANA",
                    Texto = @"
                    OH JESUS!

                    ESTA É A HORA FELIZ DA MINHA VIDA, QUE ORA SINTO DESPERTAR EM MIM TODO ESTE AMOR!

                    GUIA-ME JESUS!

                    SOU UMA ROCHANA, E VENHO DE TERRAS DISTANTES EM BUSCA DE TE ENCONTRAR!

                    OH JESUS!

                    DAI-ME FORÇAS PARA QUE EU POSSA EMITIR O MEU CANTO SILENCIOSO, DA CURA DESOBSESSIVA DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS.

                    JESUS!

                    É A HORA DA INDIVIDUALIDADE, E ME FAZ, JESUS, SENTIR A TUA GRANDEZA EM DEUS PAI TODO MISERICORDIOSO, QUE ME DEU ESTA RICA OPORTUNIDADE, DE REPARAR MEUS ERROS COM AMOR, QUE UM DIA ERREI POR NÃO SABER AMAR.

                    ENSINA-ME JESUS, A DISTRIBUIR ESTA MARAVILHA A TODOS AQUELES QUE DE MIM NECESSITAREM!

                    DAI-ME JESUS, O PODER DE EMANAR A LUZ DESTA DOUTRINA, TRANSFORMANDO SEMPRE PARA O BEM, ATÉ CONSEGUIR, JESUS, LEVÁ-LOS A CAMINHO DE DEUS PAI TODO PODEROSO, DEIXANDO QUE AS PÉROLAS DOS ANJOS E SANTOS ESPÍRITOS, SEJAM MINHA ESPERANÇA E MINHA GUIA.

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_15.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoCaycara", new CantoInfo
                {
                    Titulo = "CANTO DA CAYÇARA",
                    Texto = @"
                    SALVE DEUS!

                    OH JESUS!

                    OH JESUS DIVINO E AMADO MESTRE!

                    QUEM TE FALA SOU EU, GUIA MISSIONÁRIA CAYÇARA, QUE RECEBEU DE DEUS PAI TODO PODEROSO, A HERANÇA TRANSCENDENTAL, JUNTO A POVOS QUE SE DESTINAM NA ESPERANÇA DE UMA NOVA ERA.

                    SOU MISSIONÁRIA, VINDA DO MUNDO VERDE EM MISSÃO ESPECIAL, SOU ESPARTANA, SOU JAGUAR!

                    OH JESUS!

                    SOMOS VIDAS COM DESTINOS IGUAIS, TRAGO A FORÇA DE SIMIROMBA MEU PAI.

                    OH JESUS!

                    ESTOU A SERVIÇO DO REINO CENTRAL. NESTE ESCUDO JESUS, TRAGO O SIMBOLISMO DA VIDA E DO AMOR, NA ESTRELA QUE CONDUZO, QUE REPRESENTA O DEUS DO SOL E O DEUS DA LUA, QUE JUNTOS FORMAM A LEI QUE NOS REGE NESTE AMANHECER.

                    OH JESUS!

                    EMITA A FORÇA, PARA QUE EU POSSA ACOMPANHAR OS PODERES DO CAVALEIRO DA LANÇA VERMELHA!

                    E EM TEU SANTO NOME E DE DEUS PAI TODO PODEROSO, PARTIREI SEMPRE COM – 0 – // EM TI JESUS QUERIDO,

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_16.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoTupinamba", new CantoInfo
                {
                    Titulo = "CANTO DA TUPINAMBÁ",
                    Texto = @"
                    OH JESUS!

                    DIVINO E AMADO MESTRE!

                    NESTA BENDITA HORA, VENHO EM TEU SANTO NOME, EMITIR O MEU CANTO DE MISSIONÁRIA TUPINAMBÁ!

                    TRAGO O DESTINO NESTA RICA OPORTUNIDADE QUE ME FOI DADA JUNTO AOS MEUS IRMÃOS, ENSINAR O CAMINHO AOS QUE, DESAMPARADOS, VÊM PROCURAR ESTA GRANDEZA ABSOLUTA DE DEUS PAI TODO PODEROSO.

                    DAI-NOS FORÇAS JESUS, PARA MELHOR VOS SERVIR NA CURA DESOBSESSIVA DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS!

                    GRANDEZA DE DEUS QUE O NOSSO JESUS AMADO NOS CONFIOU, NESTA JORNADA PARA O TERCEIRO MILÊNIO!

                    QUE AS FORÇAS NOS CHEGUEM PARA QUE EU POSSA ENCAMINHAR, AJUDANDO ESTES QUE CHEGAM EM BUSCA DA CURA DE SEUS MALES FÍSICOS E ESPIRITUAIS.

                    EM TEU SANTO NOME JESUS, ESTAMOS AQUI, A MERCÊ DO TEU JULGAMENTO.

                    JESUS QUERIDO!

                    VENHO DO MUNDO VERDE, E HOJE SOU A MISSIONÁRIA, UMA MISSIONÁRIA ESPECIAL EM TEU SANTO NOME!

                    EM NOME DO PAI, DO FILHO E DO ESPÍRITO,

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_17.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },

            {
                "cantoAganara", new CantoInfo
                {
                    Titulo = "CANTO DA CIGANA AGANARA",
                    Texto = @"
                    SALVE DEUS!

                    MEUS REAIS CONTEMPORÂNEOS!

                    SABEMOS QUE A LEI FÍSICA QUE NOS CHAMA À RAZÃO, É A MESMA QUE NOS CONDUZ A DEUS.

                    QUIZ A VONTADE DE DEUS NOS COLOCAR DIANTE DESTE TRIBUNAL, QUE O ABNEGADO ESPÍRITO DE ARAGANA, EM SUA SIMPLICIDADE, ALCANÇOU A MAIS GRANDIOSA GRAÇA EM DEUS PAI TODO PODEROSO.

                    HOJE TEMOS ESTA RICA OPORTUNIDADE DE REENCONTRAR A DOR ACRISOLADA NO ÓDIO, DESSES QUE SE DIZEM NOSSOS INIMIGOS, DESSES QUE NÃO SOUBERAM SAIR, E CONTINUAM SENDO NOSSAS VÍTIMAS DO PASSADO.

                    ANDAMOS, SOFREMOS, SOFREMOS POR NÃO SABERMOS AMAR!

                    E HOJE VOLTAMOS, E COMPREENDEMOS QUE SOMENTE O AMOR NOS TRAZ A LIBERTAÇÃO!

                    AGORA, TEMOS A HERANÇA DO CAVALEIRO VERDE, COM SUAS REDES MAGNÉTICAS, E O AMOR DE NOSSAS GUIAS MISSIONÁRIAS.

                    TEMOS A CERTEZA DA LIBERTAÇÃO DESSES QUE ACRISOLAMOS, E QUE A MILÊNIOS VIVEM NO ÓDIO, NA VINGANÇA E NA DESTRUIÇÃO.

                    TEMOS CERTEZA QUE HOJE, ELES VOLTARÃO PARA DEUS!

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_18.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 15f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoTagana", new CantoInfo
                {
                    Titulo = "CANTO DA CIGANA TAGANA",
                    Texto = @"
                    OH JESUS!

                    NESTA BENDITA HORA, EU QUERO FALAR COM DEUS!

                    QUERO SENTIR TODO MEU AMOR!

                    EU SOU UMA PEQUENA NINFA, SOU UMA TAGANA, QUE DESEJO SERVIR POR TODO UNIVERSO, NA LUZ INICIÁTICA DO SANTO EVANGELHO.

                    VENHO DO MUNDO VERDE, EM MISSÃO ESPECIAL DE UMA NOVA ERA!

                    NA ESPERANÇA DE UM MUNDO MELHOR, E NA GRANDEZA DE DEUS PAI TODO PODEROSO, AQUI ESTAREI SEMPRE COM – 0 – // EM TI JESUS QUERIDO,

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_19.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 16f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoAgulhaIsmenia", new CantoInfo
                {
                    Titulo = "CANTO DA AGULHA ISMÊNIA",
                    Texto = @"
                    SALVE DEUS!

                    OH JESUS!

                    ESTA É A HORA DA MINHA INDIVIDUALIDADE, TUA FILHA TE QUER FALAR!

                    EU SOU A MISSIONÁRIA DESTINADA A NOVA ERA, SOU ESPARTANA!

                    VENHO DAS CORDILHEIRAS, ATRAVESSEI A VELHA PALESTINA!

                    VIVI OS ENCANTOS, NO RICO VALE DOS REIS!

                    OH JESUS!

                    QUE AS FORÇAS SE DESLOQUEM ATÉ A MIM, PARA QUE EU POSSA LIBERTAR O GRANDE AMOR, QUE OS DESATINOS NOS SEPARAM.

                    FUI ISMÊNIA!

                    SOU UMA RAINHA ISMÊNIA!

                    TENHO A LANÇA LUMINOSA DA VIDA E DO AMOR, QUE ME DESTES, OH JESUS QUERIDO, LANÇA LUMINOSA DO PODER DA NINFA ESMÊNIA.

                    QUERO A FORÇA, JESUS QUERIDO, NA LEI DE AUXÍLIO, PARA ILUMINAR OS MEUS FAMILIARES, OS MEUS IRMÃOS JAGUARES!

                    COM – 0 – , EM TI JESUS QUERIDO!

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_20.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 14f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoNiatra", new CantoInfo
                {
                    Titulo = "CANTO DA NIATRA",
                    Texto = @"
                    SALVE DEUS!

                    OH BENDITA LUZ DO REINO CENTRAL!

                    FORÇA ABSOLUTA QUE VEM DE DEUS MISERICORDIOSO!

                    EMITE EM MEU CORAÇÃO, PARA QUE EU POSSA CONSERVAR A TOLERÂNCIA DE COMPREENSÃO.

                    QUE TODO AMOR FRATERNAL DA HERANÇA TRANSCENDENTAL, POSSA IMPREGNAR O MEU SOL INTERIOR, FAZENDO-ME SENTIR O PRAZER DESTE MUNDO, QUE AINDA VIVE O MEU PLEXO FÍSICO.

                    EMITE TAMBÉM, OH SIMIROMBA, MEU PAI, O MEU ANODAÊ, QUE ME DÁ ALEGRIA DE VIVER E FORTALECE OS TRÊS REINOS DE MINHA NATUREZA.

                    OH GRANDE ORIENTE DE OXALÁ!

                    FAZEI COM QUE AS FORÇAS SE MOVIMENTEM EM MEU FAVOR, E COM ELAS, EU POSSA DESLOCAR-ME PARA OUTROS MUNDOS, TAMBÉM EM FAVOR DE ALGUEM MENOS ESCLARECIDO OU QUE, NECESSITADO DA FORÇA LUZ DO JAGUAR, POSSA DISPOR DO MEU AMOR!

                    OH SIMIROMBA MEU PAI!

                    ESTA É A HORA DE MINHA MEDITAÇÃO, E QUE ME FAZ LEMBRAR OS MEUS ENTES QUERIDOS, OS MEUS AMORES E AQUELES QUE SE DIZEM OS MEUS INIMIGOS.

                    SINTO AS FORÇAS QUE SE DESLOCAM E SE PROJETAM EM TODO O MEU SER, FAZENDO-ME FELIZ!

                    COM – 0 – EM TI JESUS QUERIDO!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_21.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 14f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantoAponara", new CantoInfo
                {
                    Titulo = "CANTO DA APONARA",
                    Texto = @"
                    SALVE DEUS!

                    OH, JESUS! OH, SIMIROMBA MEU PAI!

                    CONFIRMO AQUI: A MAGIA É UMA CIÊNCIA QUE NINGUÉM PODE ABUSAR SEM PERDÊ-LA, E SEM PERDER A SI MESMO.

                    OS SOBERANOS SACERDOTES SÃO MUITO GRANDES PARA SE EXPOREM, POIS SABEMOS QUE A MAGIA EXPOSTA NÃO É A MAGIA DE NOSSO SENHOR JESUS CRISTO.

                    MESMO SE UM SOBERANO, POR UMA INFELICIDADE CHEGASSE A EXPÔ-LA, CAIRIA, E SERIA UMA TOTAL REVOLUÇÃO, PORQUE ATINGIRIA MEIO MUNDO.

                    TAIS SÃO AS REVELAÇÕES DA ALTA CABALA, E SUAS FORÇAS CONTIDAS E EXPOSTAS, NOS FENÔMENOS E MISTÉRIOS ACORRENTADOS, QUE NATURALMENTE SE DESAGREGARIAM SEM DÚVIDAS, PARA A CIÊNCIA QUE, APOIADA EM SEUS FALSOS PRECONCEITOS, NÃO SE ENCONTRARIA VERDADEIRAMENTE.

                    NO ENTANTO, UMA SÉRIE DE INDUÇÕES E JUNÇÕES RIGOROSAS DO CÉU ESQUECEM OS FATOS E VÃO EMITINDO NA MAGIA DE NOSSO SENHOR JESUS CRISTO OS SEGREDOS MAIS PERIGOSOS, E TODO O SEU MISTÉRIO É O EQUILÍBRIO!

                    É A GRANDE LEI VITAL QUE PROJETAMOS, SE PROJETARMOS COM VIOLÊNCIA, SOMOS REPELIDOS POR UMA NATUREZA MELHOR QUE A NOSSA. ESTENDE-SE MAIS LONGE!

                    PORÉM, A FORÇA OU ENERGIA DA ALTA MAGIA NÃO SE TRATA SOMENTE DOS FLUÍDOS MAGNÉTICOS, É A LUZ ASTRAL, MOVIMENTOS ELÉTRICOS QUE SE
DESANINHAM DO HIPERETÉRICO, E COMO GOTAS MANIPULADAS PELA HERANÇA TRANSCENDENTAL.

                    RAIOS, RAIOS ELÉTRICOS EXTRAÍDOS PELA ENERGIA DOS QUE MANIPULAM PELO AMOR INCONDICIONAL.

                    OH, SIMIROMBA MEU PAI!

                    ESTA É A HORA DE MINHA MEDITAÇÃO, E QUE ME FAZ LEMBRAR OS MEUS ENTES QUERIDOS, OS MEUS AMORES, E AQUELES QUE SE DIZEM MEUS INIMIGOS.

                    OH JESUS! SÓ EM TI PODEREI ME ENCONTRAR, PORQUE SÓ EM TI VIVE A LUZ ETERNA!

                    SALVE DEUS!",

                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\chamadafalanges\falange_22.png",
                    TamanhoFonteTitulo = 16f,
                    TamanhoFonteCorpo = 13f,
                    CorTitulo = "Blue"
                }
            },
            {
                "cantotal", new CantoInfo
                {
                    Titulo = "CANTO TAL",
                    Texto = @"
                        TEXTO DO CANTO TAL

                        SALVE DEUS!",
                    ImagemEsquerda = @"C:\Devas\imagens\relatorios\olhos_pai.png",
                    ImagemDireita = @"C:\Devas\imagens\relatorios\ministros.png",
                    TamanhoFonteTitulo = 15f,
                    TamanhoFonteCorpo = 13f,
                    CorTitulo = "Blue"
                }
            }
        };

        /// <summary>
        /// Returns the entry stored under the key, or null when the key is null, blank or unknown.
        /// For example, "  CantoMaya " is trimmed to "CantoMaya", matches "cantoMaya" under the
        /// case-insensitive comparer, and returns that entry. "cantoXYZ" and null both return null.
        /// The result is the same object held in the dictionary, not a copy, so every caller asking
        /// for a key receives that one shared instance. Callers must check for null before reading
        /// its properties.
        /// </summary>
        public static CantoInfo GetCanto(string chave)
        {
            // Returns early for null, empty or whitespace-only keys. Without this guard, calling
            // Trim on a null key would throw NullReferenceException. A whitespace-only key would
            // trim to an empty string, which matches none of the keys anyway, so the early return
            // only skips a lookup that cannot succeed.
            if (string.IsNullOrWhiteSpace(chave))
                return null;

            // Trim removes only leading and trailing whitespace, so padded input such as "
            // cantotal" still matches, but inner spaces as in "canto Maya" do not. The boolean
            // result of TryGetValue is discarded on purpose. On a miss the out variable is set to
            // the default, null, which is exactly the value this method should return. Because
            // every key is stored without surrounding spaces, trimming the input can never stop a
            // match.
            _cantos.TryGetValue(chave.Trim(), out CantoInfo info);
            // Holds either the matched entry or null. There is no exception path for an unknown
            // key, so a typo in a caller's key shows up only as a null result.
            return info;
        }

        /// <summary>
        /// Returns only the body text for the key, never null. An unknown, null or blank key yields
        /// an empty string, and so does a found entry whose Texto is null, so callers cannot tell a
        /// missing canto from an empty one. Call GetCanto when that difference matters. The
        /// returned text still carries the leading line break and source indentation kept by the
        /// verbatim literals.
        /// </summary>
        public static string GetTexto(string chave)
        {
            // The ?. operator stops at a null entry without touching Texto. The ?? operator then
            // replaces a null from either source with string.Empty. For example,
            // GetTexto("cantoXYZ") gives GetCanto null, the chain yields null, and the caller
            // receives an empty string.
            return GetCanto(chave)?.Texto ?? string.Empty;
        }

        /// <summary>
        /// Lists every key in the catalog, thirty-one of them, with the casing written in the
        /// initializer, such as "Cavaleiroespecial" and "cantotal". Any of these strings passed
        /// back to GetCanto finds its entry. The Dictionary contract does not promise a particular
        /// enumeration order, so callers that display or compare the list should sort it
        /// themselves.
        /// </summary>
        public static IReadOnlyCollection<string> TodasChaves()
        {
            // Returns the dictionary's own key collection viewed as IReadOnlyCollection, not a
            // copy, so it always reflects the current contents of _cantos. Count is the number of
            // entries, and enumeration walks the dictionary directly without allocating a new
            // list.
            return _cantos.Keys;
        }
    }
}
