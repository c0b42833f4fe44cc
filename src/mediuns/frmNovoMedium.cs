/*
 * Handles entry of a new medium on this form, with most list loading, binding and saving done by
 * calls to CadastroMedium. Load binds the lists, keeps the cavaleiros table, and then wires the
 * gender and mediunidade combos. Whenever gender or mediunidade changes, the combos that depend on
 * them are rebuilt: falange, turno, trino, classificação and estrela, plus the cavaleiro row
 * filter and Padrinho visibility. Other handlers show or hide fields, and they copy the chosen
 * estrela and cavaleiro into the Histórico labels of the current mediunidade. Saving passes id 0,
 * the chosen photo path and a fallback image name to CadastroMedium.Salvar.
 */
using System.Data;
using System.Drawing;
using PrireTro.Properties;

namespace PrireTro.src.mediuns
{
    /// <summary>
    /// Campos, construtor e manipuladores de frmNovoMedium (o designer está nos outros quatro
    /// arquivos da classe). Faz o que frmEditarMedium faz; o que os dois têm em comum está em
    /// CadastroMedium.
    /// </summary>
    public partial class frmNovoMedium : Form
    {
        /// <summary>
        /// Designer-built controls; InitializeComponent and its part methods give them position,
        /// items and event wiring.
        /// </summary>
        private MaskedTextBox mskNascimento, mskTelefone3, mskTelefone2, mskTelefone1, mskCpf, mtbUltimaClassificacao, mskDtMinistroGuia,
            mskDtCenturia, mskDtElevacao, mskDtIniciacao, mskDtEmplacamento, mskDtIngresso, mskDtAjana5, mskDtAjana4, mskDtAjana3, mskDtAjana2,
            mskDtAjana1, mskDtJaguarArcanos, mskDtJaguar5, mskDtJaguar4, mskDtJaguar3, mskDtJaguar2, mskDtJaguar1, mskTerminoCurso7, mskInicioCurso7;
        private Button btnCancelarMedium, btnSalvarMedium, btnBuscaFoto;
        private Label lblDataAtualizacao, lblObservacoes, lblTelefone3, lblTelefone2, lblTelefone1, lblEmail, lblEnderecoUf, lblCidade, lblBairro,
            lblComplemento, lblEnderecoNr, lblEndereco, lblMae, lblPai, lblConjuge, lblEstadoCivil, lblProfissao, lblCpf, lblUfOrgao, lblOrgaoEmissor,
            lblIdentidade, lblNacionalidade, lblUf, lblNaturalidade, lblHerdeiroAdj, lblTrino, lblClassificacao, lblUltimaClassificacao,
            lblMestreAfilhado, lblAdjDevas, lblNomeEmissao, lblGuiaMissionaria, lblEstrela, lblCavaleiro, lblMinistro, lblTurnoTrabalho, lblPovo,
            lblTurnoCabalistico, lblTituloCenturia, lblTituloElevacao, lblFalangeMissionaria, lblFalangeMestrado, lboClassificacaoMestrado,
            lblMinistroGuia, lblCenturia, lblElevacao, lblIniciacao, lblEmplacamento, lblIngresso, lblAdjTransito, lblAdjOrigem, lblTemploOrigem,
            lblTemploAtual, lblTemploCenturia, lblDataCavA, lblEstrela2V, lblElevacaoApara, lblIniciacaoApara, lblEmplacaApara, lblTriagemApara,
            lblClasseMestradoA, lblEstrela2Verbo, lblCavaleiroA, lblDtEstrelaA, lblEstrelaA, lblDtCavaleiroA, labelCavaleiroA, lblClassedeMestradoA,
            label6, label7, label8, lblDtIniciacaoA, lblDtEmplacamentoA, lblDtTriagemA, lblPanelHistoricoA, lblDataCavD, lblEstrela3V,
            lblElevacaoDoutrinador, lblIniciacaoDoutrinador, lblEmplacaDoutrinador, lblTriagemDoutrinador, lblClasseMestradoD, lblEstrela3Verbo,
            lblCavaleiroD, lblDtEstrelaD, lblEstrelaD, lblDtCavaleiroD, labelCavaleiroD, lblClassedeMestradoD, lblTemploElevacaoD,
            lblTemploIniciacaoD, lblElevacaoD, lblIniciacaoD, lblDtEmplacamentoD, lblDtTriagemD, lblPanelHistóricoD, lblTemploAjana5, lblTemploAjana4,
            lblTemploAjana3, lblTemploAjana2, lblTemploAjana1, lblClassificacaoAjana5, lblClassificacaoAjana4, lblClassificacaoAjana3,
            lblClassificacaoAjana2, lblClassificacaoAjana1, lbltituloClassificacoesA, lblTemploArcanos, lblTemploJaguar5, lblTemploJaguar4,
            lblTemploJaguar3, lblTemploJaguar2, lblTemploJaguar1, lblArcanosAutorizadoPor, lblClassificacaoJaguarArcanos, lblClassificacaoJaguar5,
            lblClassificacaoJaguar4, lblClassificacaoJaguar3, lblClassificacaoJaguar2, lblClassificacaoJaguar1, lbltituloClassificacoesD,
            lblObsDesenvolvimento, lblMedico, lblCaboclo, lblMentor, label9, lblResponsavelTriagemA, lblDesenvolvimentoA, lblPrincesa,
            lblResponsavelEmplacaD, lblResponsavelTriagemD, lblDesenvolvimentoD, lblTemploCurso7, lvlInstrutorCurso7, lblTerminoCurso7,
            lblInicioCurso7, lblInstrutorCenturia, lblInstrutorElevacao, lblInstrutorIniciacao, lblOutrosDesenvolvimento, lblCondicao, lblNascimento,
            lblGenero, lblMediunidade, lblNome;
        private ComboBox cbBoxCondicao, cbBoxUfEndereco, cbBoxUfOrgao, cbBoxUfNascimento, cbBoxEstadoCivil, cbBoxNacionalidade, cbBoxHerdeirodoAdj,
            cbBoxTrino, cbBoxClassificacao, cbBoxMestreAfilhado, cbBoxAdjDevas, cbBoxGuiaMissionaria, cbBoxEstrela, cbBoxCavaleiro, cbBoxMinistro,
            cbBoxTurnoTrabalho, cbBoxFalangeMissionaria, cbBoxFalangeMestrado, cbBoxClassificacaoMestrado,
            cbBoxAdjTransito, cbBoxAdjOrigem, cbBoxTemploOrigem, cbBoxTemploAtual, cbBoxTemploCenturia, cbBoxTemploElevacaoA, cbBoxTemploIniciacaoA,
            cbBoxTemploElevacaoD, cbBoxTemploIniciacaoD, cbBoxTemploAjana5, cbBoxTemploAjana4, cbBoxTemploAjana3, cbBoxTemploAjana2,
            cbBoxTemploAjana1, cbBoxTemploArcanos, cbBoxTemploJaguar5, cbBoxTemploJaguar4, cbBoxTemploJaguar3, cbBoxTemploJaguar2, cbBoxTemploJaguar1,
            cbBoxArcanosAutPor, cbBoxPrincesa, cbBoxTemploCurso7, cbBoxGenero, cbBoxMediunidade;
        private TabControl tabControlMedium;
        private TabPage tabDadosPessoais, tabDadosMediunicos, tabHistorico, tabClassificacoes, tabAtribuicoes, tabDesenvolvimento;
        private Panel panelContato, panelIdentificacao, panelOutros, panelCenturia, panelElevacao, panelDatas, panel1, panel2, panelHistoricoD,
            panel4, panel3, panelDesenvolvimentA, panelDesenvolvimentD, panel5;
        private TextBox txtObservacoes, txtEmail, txtEnderecoCidade, txtBairro, txtComplemento, txtEnderecoNr, txtEnderecoRua, txtMae, txtPai,
            txtConjuge, txtProfissao, txtOrgaoEmissor, txtIdentidade, txtNaturalidade, txtNomeEmissao, txtObsDesenvolvimento, txtRespEmplacaA,
            txtRespTriagemA, txtMedico, txtCaboclo, txtMentor, txtRespEmplacaD, txtRespTriagemD, txtInstrutorSetimo, txtInstrutorCenturia,
            txtInstrutorElevacao, txtInstrutorIniciacao, txtNome, txtId;
        private CheckBox checkBoxSardyosFilho, checkBoxRegente, checkBoxPadrinho, checkBoxApona, checkBoxCulturaAjana, checkBoxCulturaCondessa,
            checkBoxCulturaK108, checkBoxJanda, checkBoxCoordenadora, checkBoxTrinoSardyos, checkBoxDevas, checkBoxCmtJanata, checkBoxRecepcionista,
            checkBoxLancaVermelha, checkBoxCmtTrabalhos, checkBoxAdjPovo, checkBoxCoordenador, checkBoxAtivo;
        private PictureBox picImgMedium;
        // frmEditarMedium copia daqui os itens que só este designer traz.
        internal ComboBox cbBoxPovo, cbBoxTurnoCabalistico;

        /// <summary>
        /// Stays empty until a photo is picked; Salvar receives it along with the name
        /// "FaltaFoto.jpg".
        /// </summary>
        private string caminhoFotoSelecionada = "";
        /// <summary>
        /// Set only in Load, so AtualizarPorMediunidade must not run before Load, because it writes
        /// RowFilter on this table's DefaultView.
        /// </summary>
        private DataTable dtCavaleiros;

        public frmNovoMedium()
        {
            // The exclusion handlers below are attached only after InitializeComponent has run.
            InitializeComponent();
            // Como em frmEditarMedium: Devas e Recepcionista não vão juntos.
            checkBoxDevas.CheckedChanged += (s, e) => { if (checkBoxDevas.Checked) checkBoxRecepcionista.Checked = false; };
            // Unchecking the other box raises its CheckedChanged, but its Checked test is then
            // false, so the two handlers never bounce back and forth.
            checkBoxRecepcionista.CheckedChanged += (s, e) => { if (checkBoxRecepcionista.Checked) checkBoxDevas.Checked = false; };
        }

        /// <summary>
        /// Read again from the combo on each access, so every handler sees the selection as it is
        /// now rather than a cached value.
        /// </summary>
        private int Genero => CadastroMedium.Id(cbBoxGenero);
        private int Mediunidade => CadastroMedium.Id(cbBoxMediunidade);

        private void frmNovoMedium_Load(object sender, EventArgs e)
        {
            // The returned table is kept so that AtualizarPorMediunidade can filter its rows
            // later.
            dtCavaleiros = CadastroMedium.CarregarListas(this);
            CadastroMedium.Vincular(cbBoxAdjDevas, CadastroMedium.AdjDevas, 0);
            CadastroMedium.CarregarClassificacaoMestrado(cbBoxClassificacaoMestrado);
            // Placeholder picture shown until btnBuscaFoto_Click loads a file.
            picImgMedium.Image = Resources.FaltaFoto;
            // These are subscribed only after the lists are bound, and both are then run once by
            // hand so the dependent combos match the initial selections.
            cbBoxGenero.SelectedIndexChanged += (s, a) => AtualizarPorGenero();
            cbBoxMediunidade.SelectedIndexChanged += (s, a) => AtualizarPorMediunidade();
            AtualizarPorGenero();
            AtualizarPorMediunidade();
            // The handlers are called directly so the Herdeiro/Adj and Regente fields start with
            // the right visibility even though no selection has changed.
            cbBoxTrino_SelectedIndexChanged(this, e);
            cbBoxFalangeMissionaria_SelectedIndexChanged(this, e);
        }

        /// <summary>Como a troca de gênero em frmEditarMedium: falanges, turnos e Padrinho/Madrinha.</summary>
        private void AtualizarPorGenero()
        {
            // Id 1 maps to "M" and 2 to "F"; any other id gives "", so the turno combo falls back
            // to the Selecione() list.
            string genero = Genero == 1 ? "M" : Genero == 2 ? "F" : "";
            // Each rebuild is given the id that was selected before it.
            CadastroMedium.CarregarFalangeMissionaria(cbBoxFalangeMissionaria, genero, CadastroMedium.Id(cbBoxFalangeMissionaria));
            CadastroMedium.Vincular(cbBoxTurnoTrabalho, genero == "M" ? CadastroMedium.TurnosMasculinos
                : genero == "F" ? CadastroMedium.TurnosFemininos : CadastroMedium.Selecione(), CadastroMedium.Id(cbBoxTurnoTrabalho));
            // Padrinho eligibility depends on gender, so it is checked again after each gender
            // change.
            AtualizarPadrinho();
        }

        /// <summary>
        /// Como a troca de mediunidade em frmEditarMedium: o Apará vê os trinos 0, 6 e 12 e o
        /// Doutrinador todos menos o 12; classificações, estrelas e cavaleiros de cada mediunidade.
        /// </summary>
        private void AtualizarPorMediunidade()
        {
            // Kept in a local so every filter below uses the same value.
            int m = Mediunidade;
            string[] estrelas = CadastroMedium.Estrelas;
            // For m = 1 only keys 0, 6 and 12 remain, and for m = 2 every key except 12. For any
            // other m, such as 0 with nothing chosen, "m != 2" is true, so all trinos are shown.
            CadastroMedium.Vincular(cbBoxTrino, CadastroMedium.Trino.Where(kv => m == 1 ? kv.Key == 0 || kv.Key == 6 || kv.Key == 12 : m != 2 || kv.Key != 12),
                CadastroMedium.Id(cbBoxTrino));
            CadastroMedium.Vincular(cbBoxClassificacao, m == 1 ? CadastroMedium.ClassificacaoApara
                : m == 2 ? CadastroMedium.ClassificacaoDoutrinador : CadastroMedium.Selecione(), CadastroMedium.Id(cbBoxClassificacao));
            // Apará gets Estrelas[0..5], Doutrinador gets Estrelas[0] plus Estrelas[6..]; each key
            // is the name's index in the full array, so the id matches Estrelas[id] in
            // cbBoxEstrela_SelectedIndexChanged. For example, the seventh name keeps key 6 in both
            // lists.
            CadastroMedium.Vincular(cbBoxEstrela, (m == 1 ? estrelas.Take(6) : m == 2 ? estrelas.Take(1).Concat(estrelas.Skip(6)) : estrelas)
                .Select(nome => new KeyValuePair<int, string>(Array.IndexOf(estrelas, nome), nome)), 0);
            // This is a DataView RowFilter on the cavaleiro column: Apará hides names starting
            // with F or T, Doutrinador hides names starting with E, and the empty string removes
            // the filter.
            dtCavaleiros.DefaultView.RowFilter = m == 1 ? "NOT (cavaleiro LIKE 'F%' OR cavaleiro LIKE 'T%')" : m == 2 ? "NOT (cavaleiro LIKE 'E%')" : "";
            AtualizarPadrinho();
        }

        private void AtualizarPadrinho()
        {
            // CadastroMedium updates checkBoxPadrinho for the current gender and mediunidade.
            CadastroMedium.AtualizarPadrinho(checkBoxPadrinho, Genero, Mediunidade);
            // CheckedChanged fires only when Checked actually changes, so the handler is called
            // directly to make Mestre/Afilhado visibility follow the new gender or mediunidade
            // every time.
            checkBoxPadrinho_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Chained assignment: the label and the combo are both visible only while the box is
        /// checked and PodeSerPadrinho accepts the current gender and mediunidade.
        /// </summary>
        private void checkBoxPadrinho_CheckedChanged(object sender, EventArgs e) =>
            cbBoxMestreAfilhado.Visible = lblMestreAfilhado.Visible = checkBoxPadrinho.Checked && CadastroMedium.PodeSerPadrinho(Genero, Mediunidade);

        /// <summary>Os trinos 6, 9 e 10 mostram Herdeiro do Adj e Filho do Adj.</summary>
        private void cbBoxTrino_SelectedIndexChanged(object sender, EventArgs e) =>
            lblHerdeiroAdj.Visible = cbBoxHerdeirodoAdj.Visible = checkBoxSardyosFilho.Visible = new[] { 6, 9, 10 }.Contains(CadastroMedium.Id(cbBoxTrino));

        /// <summary>Com falange missionária aparecem Adj e Regente; sem ela o Adj volta a "Selecione".</summary>
        private void cbBoxFalangeMissionaria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only ids above 0 count as having a falange, so id 0 hides the Adj and Regente
            // fields.
            bool temFalange = CadastroMedium.Id(cbBoxFalangeMissionaria) > 0;
            lblAdjDevas.Visible = cbBoxAdjDevas.Visible = checkBoxRegente.Visible = temFalange;
            // The DataSource check skips the reset while cbBoxAdjDevas is still unbound, as when
            // this handler runs before Load has called Vincular on it.
            if (!temFalange && cbBoxAdjDevas.DataSource != null)
                CadastroMedium.Selecionar(cbBoxAdjDevas, 0);
        }

        /// <summary>A estrela e o cavaleiro escolhidos vão para o Histórico da mediunidade atual.</summary>
        private void cbBoxEstrela_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Id 0 writes "Inexistente"; for example id 3 writes Estrelas[3].
            int estrela = CadastroMedium.Id(cbBoxEstrela);
            // Apará (1) writes to the lblEstrela2Verbo label and Doutrinador (2) to
            // lblEstrela3Verbo; any other mediunidade leaves both untouched.
            if (Mediunidade == 1 || Mediunidade == 2)
                (Mediunidade == 1 ? lblEstrela2Verbo : lblEstrela3Verbo).Text = estrela > 0 ? CadastroMedium.Estrelas[estrela] : "Inexistente";
        }

        private void cbBoxCavaleiro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same routing as for estrela: GetItemText gives the displayed text of the selected
            // item, and id 0 writes "Não informado".
            if (Mediunidade == 1 || Mediunidade == 2)
                (Mediunidade == 1 ? lblCavaleiroA : lblCavaleiroD).Text =
                    CadastroMedium.Id(cbBoxCavaleiro) > 0 ? cbBoxCavaleiro.GetItemText(cbBoxCavaleiro.SelectedItem) : "Não informado";
        }

        /// <summary>Nada a fazer na troca: o templo atual só é gravado em templo_atual.</summary>
        private void cbBoxTemploAtual_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnBuscaFoto_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // Limits the dialog to common image extensions.
                ofd.Filter = "Image Files(*.jpg; *.jpeg; *.png; *.gif; *.bmp)|*.jpg; *.jpeg; *.png; *.gif; *.bmp";
                // Only OK stores the path and replaces the picture, so cancelling keeps the
                // previous photo and path.
                if (ofd.ShowDialog() == DialogResult.OK)
                    picImgMedium.Image = new Bitmap(caminhoFotoSelecionada = ofd.FileName);
            }
        }

        private void btnSalvarMedium_Click(object sender, EventArgs e)
        {
            // Returns without saving when CadastroMedium.NomeVazio reports the name is empty.
            if (CadastroMedium.NomeVazio(txtNome))
                return;
            try
            {
                // Id 0 is passed for a new record, and the fallback image name is given for the
                // case where no photo was chosen.
                CadastroMedium.Salvar(this, 0, caminhoFotoSelecionada, "FaltaFoto.jpg");
                MessageBox.Show("Médium cadastrado com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult to OK lets a caller that opened the form with ShowDialog
                // tell a completed save apart from a cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any failure only shows the message, and the form stays open with its data so the
                // user can correct it and save again.
                MessageBox.Show("Erro ao cadastrar médium: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing a modal form this way leaves its DialogResult at Cancel, so the caller sees no
        /// save.
        /// </summary>
        private void btnCancelarMedium_Click(object sender, EventArgs e) => Close();
    }
}
