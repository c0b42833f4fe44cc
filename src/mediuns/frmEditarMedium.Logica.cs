/*
 * Loads one medium's database row into this edit form, saves it back, and produces the ficha and
 * the Centúria emission, leaving most of the work to CadastroMedium. The constructor only stores
 * the id and wires three handlers. The Load event calls CarregarMedium, and GeradorFichaMedium
 * calls it on its own instance that is never shown. CarregarMedium keeps _carregandoDados raised
 * while it fills the lists and combos, then lowers it and runs the falange handler once by hand.
 * The dictionaries are the id/name lists that the combo helpers read, some kept in both
 * directions.
 */
using System.Data;
using PrireTro.src.relatorios;

namespace PrireTro.src.mediuns
{
    /// <summary>
    /// O que os outros arquivos de frmEditarMedium chamam e nenhum declara: construtor, carga,
    /// gravação, ficha, emissão, as listas (mapas) e os auxiliares das combos. A parte comum com
    /// frmNovoMedium está em CadastroMedium.
    /// </summary>
    public partial class frmEditarMedium : Form
    {
        /// <summary>
        /// Set once in the constructor; loading, saving, the ficha and the combo helpers all key
        /// off it.
        /// </summary>
        private readonly int idMedium;
        /// <summary>
        /// Starts empty and is handed to CadastroMedium.Salvar together with nomeFotoOriginal.
        /// </summary>
        private string caminhoFotoSelecionada = "";
        /// <summary>
        /// The same default is used again in CarregarMedium whenever the row's foto column is not a
        /// string, for example DBNull.
        /// </summary>
        private string nomeFotoOriginal = "FaltaFoto.jpg";

        /// <summary>
        /// The two reverse maps are built here. One swaps ClassificacaoMestrado's name→id pairs
        /// into id→name, and ToDictionary throws if two names share an id. The other skips
        /// Estrelas[0] and numbers the rest from 1, so Estrelas[1] gets id 1 and Estrelas[2] gets
        /// id 2, and each id equals its array position.
        /// </summary>
        private readonly Dictionary<int, string> mapaTrino = CadastroMedium.Trino,
            mapaClassificacaoApara = CadastroMedium.ClassificacaoApara,
            mapaClassificacaoDoutrinador = CadastroMedium.ClassificacaoDoutrinador,
            mapaTurnosMasculinos = CadastroMedium.TurnosMasculinos,
            mapaTurnosFemininos = CadastroMedium.TurnosFemininos,
            mapaAdjDevas = CadastroMedium.AdjDevas,
            mapaClassificacaoMestradoReverso = CadastroMedium.ClassificacaoMestrado.ToDictionary(kv => kv.Value, kv => kv.Key),
            mapaEstrelasReverso = CadastroMedium.Estrelas.Skip(1).Select((nome, i) => (nome, id: i + 1)).ToDictionary(e => e.id, e => e.nome);
        /// <summary>
        /// These maps go from name to id. mapaMediunidades fixes Apará as 1 and Doutrinador(a) as
        /// 2, the same values CarregarMedium tests when it picks the star and cavaleiro labels.
        /// </summary>
        private readonly Dictionary<string, int> mapaClassificacaoMestrado = CadastroMedium.ClassificacaoMestrado,
            mapaMediunidades = new Dictionary<string, int> { { "Apará", 1 }, { "Doutrinador(a)", 2 } };
        /// <summary>
        /// Array positions here are the star ids, both in mapaEstrelasReverso and in
        /// CarregarComboBoxComDadosFixos.
        /// </summary>
        private readonly string[] opcoesEstrelas = CadastroMedium.Estrelas;

        /// <summary>
        /// No data is read here, so the form can be built and loaded without being shown, as the
        /// ficha generator does.
        /// </summary>
        public frmEditarMedium(int id)
        {
            InitializeComponent();
            idMedium = id;
            btnBuscaFoto.Click += btnBuscaFoto_Click;
            checkBoxDevas.CheckedChanged += checkBoxDevas_CheckedChanged;
            checkBoxRecepcionista.CheckedChanged += checkBoxRecepcionista_CheckedChanged;
        }

        private void frmEditarMedium_Load(object sender, EventArgs e)
        {
            // When the id has no row, the user sees the message and the form closes before it is
            // used.
            if (!CarregarMedium())
            {
                MessageBox.Show("Nenhum médium encontrado com o ID: " + idMedium);
                Close();
            }
        }

        /// <summary>Lê a linha do médium e mostra cada valor; também serve à ficha, com o formulário fechado.</summary>
        internal bool CarregarMedium()
        {
            // A null row returns false before any control or field is touched.
            DataRow linha = CadastroMedium.Ler(idMedium);
            if (linha == null)
                return false;
            // The flag stays raised until the end of the fill, after every combo and label has
            // been set.
            _carregandoDados = true;
            // The original cavaleiros table returned here is kept in dtCavaleirosOriginal.
            dtCavaleirosOriginal = CadastroMedium.CarregarListas(this);
            // The Povo and Turno Cabalístico items come from a temporary frmNovoMedium, which the
            // using block disposes.
            using (var modelo = new frmNovoMedium())
            {
                cbBoxPovo.Items.AddRange(modelo.cbBoxPovo.Items.Cast<object>().ToArray());
                cbBoxTurnoCabalistico.Items.AddRange(modelo.cbBoxTurnoCabalistico.Items.Cast<object>().ToArray());
            }

            // Maps DBNull to null and converts anything else to int, so every later nullable check
            // reads from this one helper.
            int? Coluna(string nome) => linha[nome] is DBNull ? (int?)null : Convert.ToInt32(linha[nome]);
            mediunidadeDbId = Coluna("mediunidade");
            padrinhoDbValor = Coluna("padrinho");
            aponaDbValor = Coluna("apona");
            valorDoBancoFalangeMissionaria = linha["falange_missionaria"];
            nomeFotoOriginal = linha["foto"] as string ?? "FaltaFoto.jpg";
            // A null mediunidade becomes 0, which matches neither 1 nor 2, so the star and
            // cavaleiro block below is skipped.
            int mediunidade = mediunidadeDbId ?? 0;
            // Genero 1 maps to "M" and 2 maps to "F"; null or any other value gives "".
            string genero = Coluna("genero") == 1 ? "M" : Coluna("genero") == 2 ? "F" : "";

            CarregarFalangeMissionariaPorGenero(genero);
            AtualizarOpcoesTrinoPorMediunidade(mediunidade, Coluna("trino"));
            AtualizarOpcoesClassificacaoAtual(mediunidade, Coluna("classificacao"));
            AtualizarComboTurnoTrabalho(genero, Coluna("turno_trabalho"));
            AtualizarComboAdjDevas(Coluna("adj_devas"));
            CarregarEstrelasPorMediunidade(mediunidade);
            AtualizarOpcoesClassificacaoMestrado();
            CadastroMedium.Preencher(this, linha);
            txtId.Text = idMedium.ToString();
            picImgMedium.Image = CadastroMedium.Foto(nomeFotoOriginal);
            // The stamp is shown only when editado_por holds a string; a DBNull leaves the label
            // as it is.
            if (linha["editado_por"] is string usuario)
                Carimbar(usuario, linha["data_edicao"].ToString());
            // Apará (1) uses lblEstrela2Verbo and lblCavaleiroA, and Doutrinador (2) uses
            // lblEstrela3Verbo and lblCavaleiroD. The star id is parked in the label's Tag, and a
            // null cavaleiro is looked up as 0.
            if (mediunidade == 1 || mediunidade == 2)
            {
                (mediunidade == 1 ? lblEstrela2Verbo : lblEstrela3Verbo).Tag = Coluna("estrela");
                (mediunidade == 1 ? lblCavaleiroA : lblCavaleiroD).Text = ObterNomeCavaleiroPorId(Coluna("cavaleiro") ?? 0);
            }

            AtualizarCavaleiroComboBox(mediunidade);
            ConfigurarEventosComboBox();
            AtualizarVisibilidadeHerdeiroAdj();
            AtualizarCheckBoxPadrinhoPorGeneroEMediunidade();
            AtualizarVisibilidadeMestreAfilhado();
            AtualizarLabelsClasseMestrado();
            // The flag is lowered first, and then the falange handler runs once on purpose, so it
            // acts on the loaded selection.
            _carregandoDados = false;
            cbBoxFalangeMissionaria_SelectedIndexChanged(this, EventArgs.Empty);
            return true;
        }

        private void Carimbar(string usuario, string data) => lblDataAtualizacao.Text = $"Cadastro atualizado por {usuario} em {data}.";

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // An empty name stops the save before anything is written.
            if (CadastroMedium.NomeVazio(txtNome))
                return;
            try
            {
                // Any exception from Salvar lands in the catch below, so the stamp and the success
                // message appear only after a completed save.
                CadastroMedium.Salvar(this, idMedium, caminhoFotoSelecionada, nomeFotoOriginal);
                // The stamp uses the local date as day/month/year, matching the text shown on
                // load.
                Carimbar(UsuarioLogado.Nome, DateTime.Now.ToString("dd/MM/yyyy"));
                MessageBox.Show("Médium atualizado com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelarMedium_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// The ficha is built from the saved row by a separate instance, so edits not yet saved do
        /// not appear in it.
        /// </summary>
        private void btnGerarFichaPDF_Click(object sender, EventArgs e) => GeradorFichaMedium.GerarEImprimir(idMedium);

        /// <summary>Os valores do painel Centúria que compõem a emissão, na ordem do painel e com os seus rótulos.</summary>
        private void btnGerarEmissao_Click(object sender, EventArgs e) =>
            GeradorDocumentoPadrao.GerarEImprimir("EMISSÃO", "Emissão.pdf", CadastroMedium.Controles(this)
                .Where(c => c.controle.Parent == panelCenturia && !(c.controle is CheckBox) && c.controle != cbBoxMestreAfilhado)
                .Select(CadastroMedium.Par).ToArray());

        /// <summary>A escolha só conta ao gravar; os rótulos de classe são atualizados pela expressão ligada junto (ConfigurarEventosComboBox).</summary>
        private void cbBoxClassificacaoMestrado_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Liga as opções como pares id/nome; o id é a posição em opcoesEstrelas (a única lista fixa que passa por aqui).</summary>
        private void CarregarComboBoxComDadosFixos(ComboBox cb, string[] opcoes, string padrao) =>
            CadastroMedium.Vincular(cb, opcoes.Select(nome => new KeyValuePair<int, string>(Array.IndexOf(opcoesEstrelas, nome), nome)),
                Array.IndexOf(opcoesEstrelas, padrao));

        /// <summary>O id do texto mostrado na combo, pelo mapa nome→id; nulo quando o texto não está nele.</summary>
        private int? GetIdFromFixedComboBox(ComboBox cb, Dictionary<string, int> mapa) =>
            mapa.TryGetValue(cb.GetItemText(cb.SelectedItem), out int id) ? id : (int?)null;

        private void SetComboBoxSelectedValue(ComboBox cb, object valor) => CadastroMedium.Selecionar(cb, valor);

        private void CarregarFalangeMissionariaPorGenero(string genero) => CadastroMedium.CarregarFalangeMissionaria(cbBoxFalangeMissionaria, genero, 0);

        private void AtualizarOpcoesClassificacaoMestrado() => CadastroMedium.CarregarClassificacaoMestrado(cbBoxClassificacaoMestrado);

        /// <summary>
        /// Reads the genero and mediunidade currently selected in the combos, so on load it runs
        /// after Preencher has set them.
        /// </summary>
        private void AtualizarCheckBoxPadrinhoPorGeneroEMediunidade() =>
            CadastroMedium.AtualizarPadrinho(checkBoxPadrinho, CadastroMedium.Id(cbBoxGenero), CadastroMedium.Id(cbBoxMediunidade));
    }
}
