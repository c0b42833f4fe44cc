using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace PrireTro.src.mediuns
{
    /// <summary>
    /// Formulário de edição de médiuns. Permite atualizar os dados de um médium existente no banco.
    /// </summary>

    public partial class frmEditarMedium : Form
    {
        private DataTable dtCavaleirosOriginal; // Tabela completa com todos os cavaleiros
        private int? padrinhoDbValor;  // armazena o valor lido do banco para padrinho
        private int? aponaDbValor;     // armazena o valor lido do banco para apôna                                   
        private bool _carregandoDados;
        private object valorDoBancoFalangeMissionaria;

        private int? mediunidadeDbId; // guarda o ID da mediunidade que veio do banco

        private IContainer components = null;

        private MaskedTextBox mtbNascimento;
        private ComboBox cbBoxCondicao;
        private Label lblCondicao;
        private Button btnBuscaFoto;
        private PictureBox picImgMedium;
        private Label lblNascimento;
        private ComboBox cbBoxGenero;
        private Label lblGenero;
        private ComboBox cbBoxMediunidade;
        private TextBox txtNome;
        private CheckBox checkBoxAtivo;
        private Label lblMediunidade;
        private Label lblNome;
        private TextBox txtId;
        private TabControl tabControlMedium;
        private TabPage tabDadosPessoais;
        private Panel panelContato;
        private TextBox txtObservacoes;
        private Label lblObservacoes;
        private MaskedTextBox mskTelefone3;
        private MaskedTextBox mskTelefone2;
        private MaskedTextBox mskTelefone1;
        private Label lblTelefone3;
        private Label lblTelefone2;
        private Label lblTelefone1;
        private TextBox txtEmail;
        private Label lblEmail;
        private ComboBox cbBoxUfEndereco;
        private Label lblEnderecoUf;
        private TextBox txtCidade;
        private Label lblCidade;
        private TextBox txtBairro;
        private Label lblBairro;
        private TextBox txtComplementoEndereco;
        private Label lblComplemento;
        private TextBox txtNumeroEndereco;
        private Label lblEnderecoNr;
        private TextBox txtEndereco;
        private Label lblEndereco;
        private Panel panelIdentificacao;
        private ComboBox cbBoxUfOrgao;
        private ComboBox cbBoxUfNascimento;
        private TextBox txtMae;
        private Label lblMae;
        private TextBox txtPai;
        private Label lblPai;
        private TextBox txtConjuge;
        private ComboBox cbBoxEstadoCivil;
        private TextBox txtProfissao;
        private Label lblConjuge;
        private Label lblEstadoCivil;
        private Label lblProfissao;
        private MaskedTextBox mtbCpf;
        private Label lblCpf;
        private Label lblUfOrgao;
        private TextBox txtOrgaoEmissor;
        private Label lblOrgaoEmissor;
        private TextBox txtIdentidade;
        private Label lblIdentidade;
        private ComboBox cbBoxNacionalidade;
        private Label lblNacionalidade;
        private Label lblUf;
        private TextBox txtNaturalidade;
        private Label lblNaturalidade;
        private TabPage tabDadosMediunicos;
        private Panel panelOutros;
        private CheckBox checkBoxSardyosFilho;
        private ComboBox cbBoxHerdeirodoAdj;
        private Label lblHerdeiroAdj;
        private ComboBox cbBoxTrino;
        private Label lblTrino;
        private ComboBox cbBoxClassificacao;
        private Label lblClassificacao;
        private MaskedTextBox mtbUltimaClassificacao;
        private Label lblUltimaClassificacao;
        private Panel panelCenturia;
        private ComboBox cbBoxMestreAfilhado;
        private Label lblMestreAfilhado;
        private CheckBox checkBoxPadrinho;
        private CheckBox checkBoxApona;
        private TextBox txtNomeEmissao;
        private ComboBox cbBoxAdjDevas;
        private Label lblAdjDevas;
        private Label lblNomeEmissao;
        private ComboBox cbBoxGuiaMissionaria;
        private ComboBox cbBoxEstrela;
        private ComboBox cbBoxCavaleiro;
        private ComboBox cbBoxMinistro;
        private Label lblGuiaMissionaria;
        private Label lblEstrela;
        private Label lblCavaleiro;
        private Label lblMinistro;
        private ComboBox cbBoxTurnoTrabalho;
        private Label lblTurnoTrabalho;
        private ComboBox cbBoxPovo;
        private Label lblPovo;
        private ComboBox cbBoxTurnoCabalistico;
        private Label lblTurnoCabalistico;
        private Label lblTituloCenturia;
        private Panel panelElevacao;
        private Label lblTituloElevacao;
        private ComboBox cbBoxFalangeMissionaria;
        private Label lblFalangeMissionaria;
        private ComboBox cbBoxFalangeMestrado;
        private Label lblFalangeMestrado;
        private ComboBox cbBoxClassificacaoMestrado;
        private Label lboClassificacaoMestrado;
        private Panel panelDatas;
        private MaskedTextBox mtbDtMinistroGuia;
        private MaskedTextBox mtbDtCenturia;
        private Label lblMinistroGuia;
        private Label lblCenturia;
        private MaskedTextBox mtbDtElevacao;
        private Label lblElevacao;
        private MaskedTextBox mtbDtIniciacao;
        private Label lblIniciacao;
        private MaskedTextBox mtbDtEmplacamento;
        private Label lblEmplacamento;
        private MaskedTextBox mtbDtIngresso;
        private Label lblIngresso;
        private Panel panel1;
        private ComboBox cbBoxAdjTransito;
        private ComboBox cbBoxAdjOrigem;
        private Label lblAdjTransito;
        private Label lblAdjOrigem;
        private ComboBox cbBoxTemploOrigem;
        private Label lblTemploOrigem;
        private ComboBox cbBoxTemploAtual;
        private Label lblTemploAtual;
        private TabPage tabHistorico;
        private ComboBox cbBoxTemploCenturia;
        private Label lblTemploCenturia;
        private Panel panel2;
        private Label lblDataCavA;
        private Label lblDtEstrela2V;
        private Label lblElevacaoApara;
        private Label lblIniciacaoApara;
        private Label lblEmplacaApara;
        private Label lblTriagemApara;
        private Label lblClasseMestradoA;
        private Label lblEstrela2Verbo;
        private Label lblCavaleiroA;
        private Label lblDtEstrelaA;
        private Label lblEstrelaA;
        private Label lblDtCavaleiroA;
        private Label labelCavaleiroA;
        private ComboBox cbBoxTemploElevacaoA;
        private ComboBox cbBoxTemploIniciacaoA;
        private Label lblClassedeMestradoA;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label lblDtIniciacaoA;
        private Label lblDtEmplacamentoA;
        private Label lblDtTriagemA;
        private Label lblPanelHistoricoA;
        private Panel panelHistoricoD;
        private Label lblDataCavD;
        private Label lblDtEstrela3V;
        private Label lblElevacaoDoutrinador;
        private Label lblIniciacaoDoutrinador;
        private Label lblEmplacaDoutrinador;
        private Label lblTriagemDoutrinador;
        private Label lblClasseMestradoD;
        private Label lblEstrela3Verbo;
        private Label lblCavaleiroD;
        private Label lblDtEstrelaD;
        private Label lblEstrelaD;
        private Label lblDtCavaleiroD;
        private Label labelCavaleiroD;
        private ComboBox cbBoxTemploElevacaoD;
        private ComboBox cbBoxTemploIniciacaoD;
        private Label lblClassedeMestradoD;
        private Label lblTemploElevacaoD;
        private Label lblTemploIniciacaoD;
        private Label lblElevacaoD;
        private Label lblIniciacaoD;
        private Label lblDtEmplacamentoD;
        private Label lblDtTriagemD;
        private Label lblPanelHistóricoD;
        private TabPage tabClassificacoes;
        private Panel panel4;
        private ComboBox cbBoxTemploAjana5;
        private ComboBox cbBoxTemploAjana4;
        private ComboBox cbBoxTemploAjana3;
        private ComboBox cbBoxTemploAjana2;
        private ComboBox cbBoxTemploAjana1;
        private Label lblTemploAjana5;
        private Label lblTemploAjana4;
        private Label lblTemploAjana3;
        private Label lblTemploAjana2;
        private Label lblTemploAjana1;
        private MaskedTextBox mtbDtAjana5;
        private MaskedTextBox mtbDtAjana4;
        private MaskedTextBox mtbDtAjana3;
        private MaskedTextBox mtbDtAjana2;
        private MaskedTextBox mtbDtAjana1;
        private Label lblClassificacaoAjana5;
        private Label lblClassificacaoAjana4;
        private Label lblClassificacaoAjana3;
        private Label lblClassificacaoAjana2;
        private Label lblClassificacaoAjana1;
        private Label lbltituloClassificacoesA;
        private Panel panel3;
        private ComboBox cbBoxTemploArcanos;
        private ComboBox cbBoxTemploJaguar5;
        private ComboBox cbBoxTemploJaguar4;
        private ComboBox cbBoxTemploJaguar3;
        private ComboBox cbBoxTemploJaguar2;
        private ComboBox cbBoxTemploJaguar1;
        private Label lblTemploArcanos;
        private Label lblTemploJaguar5;
        private Label lblTemploJaguar4;
        private Label lblTemploJaguar3;
        private Label lblTemploJaguar2;
        private Label lblTemploJaguar1;
        private ComboBox cbBoxArcanosAutPor;
        private MaskedTextBox mtbDtJaguarArcanos;
        private MaskedTextBox mtbDtJaguar5;
        private MaskedTextBox mtbDtJaguar4;
        private MaskedTextBox mtbDtJaguar3;
        private MaskedTextBox mtbDtJaguar2;
        private MaskedTextBox mtbDtJaguar1;
        private Label lblArcanosAutorizadoPor;
        private Label lblClassificacaoJaguarArcanos;
        private Label lblClassificacaoJaguar5;
        private Label lblClassificacaoJaguar4;
        private Label lblClassificacaoJaguar3;
        private Label lblClassificacaoJaguar2;
        private Label lblClassificacaoJaguar1;
        private Label lbltituloClassificacoesD;
        private TabPage tabAtribuicoes;
        private CheckBox checkBoxCulturaAjana;
        private CheckBox checkBoxCulturaCondessa;
        private CheckBox checkBoxCulturaK108;
        private CheckBox checkBoxJanda;
        private CheckBox checkBoxCoordenadora;
        private CheckBox checkBoxTrinoSardyos;
        private CheckBox checkBoxDevas;
        private CheckBox checkBoxCmtJanata;
        private CheckBox checkBoxRecepcionista;
        private CheckBox checkBoxLancaVermelha;
        private CheckBox checkBoxCmtTrabalhos;
        private CheckBox checkBoxAdjPovo;
        private CheckBox checkBoxCoordenador;
        private TabPage tabDesenvolvimento;
        private TextBox txtObsDesenvolvimento;
        private Label lblObsDesenvolvimento;
        private Panel panelDesenvolvimentA;
        private TextBox txtRespEmplacaA;
        private TextBox txtRespTriagemA;
        private TextBox txtMedico;
        private Label lblMedico;
        private TextBox txtCaboclo;
        private Label lblCaboclo;
        private TextBox txtMentor;
        private Label lblMentor;
        private Label label9;
        private Label lblResponsavelTriagemA;
        private Label lblDesenvolvimentoA;
        private Panel panelDesenvolvimentD;
        private TextBox txtRespEmplacaD;
        private TextBox txtRespTriagemD;
        private ComboBox cbBoxPrincesa;
        private Label lblPrincesa;
        private Label lblResponsavelEmplacaD;
        private Label lblResponsavelTriagemD;
        private Label lblDesenvolvimentoD;
        private Panel panel5;
        private MaskedTextBox mtbTerminoCurso7;
        private MaskedTextBox mtbInicioCurso7;
        private TextBox txtInstrutorSetimo;
        private TextBox txtInstrutorCenturia;
        private TextBox txtInstrutorElevacao;
        private TextBox txtInstrutorIniciacao;
        private ComboBox cbBoxTemploCurso7;
        private Label lblTemploCurso7;
        private Label lvlInstrutorCurso7;
        private Label lblTerminoCurso7;
        private Label lblInicioCurso7;
        private Label lblInstrutorCenturia;
        private Label lblInstrutorElevacao;
        private Label lblInstrutorIniciacao;
        private Label lblOutrosDesenvolvimento;
        private Button btnCancelarMedium;
        private Button btnSalvarMedium;
        private Label lblDataAtualizacao;
        private CheckBox checkBoxRegente;
        private Button btnGerarFichaPDF;
        private Button btnGerarEmissao;

        /// <summary>
        /// Método auxiliar para obter o nome de um cavaleiro a partir do seu ID.
        /// </summary>
        /// <param name="id">ID do cavaleiro na tabela `cavaleiros`.</param>
        /// <returns>O nome do cavaleiro ou "Não informado" se não for encontrado/aplicável.</returns>
        private string ObterNomeCavaleiroPorId(int id)
        {
            // IDs of zero or below are treated as "not set", so no query is issued for them.
            if (id <= 0) return "Não informado";

            try
            {
                using (SQLiteConnection conn = Conexao.ObterConexao())
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT cavaleiro FROM cavaleiros WHERE id = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    object result = cmd.ExecuteScalar();
                    // ExecuteScalar returns null when no row matches and DBNull when the column is
                    // NULL. Both cases are shown as "Não informado".
                    return result != null && result != DBNull.Value ? result.ToString() : "Não informado";
                }
            }
            catch
            {
                return "Não informado";
            }
        }

        /// <summary>
        /// Devas and Recepcionista are mutually exclusive roles. Checking one clears the other. The
        /// cleared box fires its own handler, but it ends there because that box is now unchecked.
        /// </summary>
        private void checkBoxDevas_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDevas.Checked)
                checkBoxRecepcionista.Checked = false;
        }

        private void checkBoxRecepcionista_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRecepcionista.Checked)
                checkBoxDevas.Checked = false;
        }

        /// <summary>
        /// Preenche o combo de “Classificação Atual” com base na Mediunidade (1=Aparador → mapaClassificacaoApara;
        /// 2=Doutrinador → mapaClassificacaoDoutrinador; ou vazia → um único “Selecione”).
        /// Caso exista um valor prévio em banco, tenta restaurar esse mesmo ID.
        /// </summary>
        /// <param name="mediunidadeId">ID da mediunidade selecionada: 1 = Aparador, 2 = Doutrinador.</param>
        /// <param name="selecionado">ID de classificação que estava salvo no banco (se houver).</param>
        private void AtualizarOpcoesClassificacaoAtual(int mediunidadeId, int? selecionado = null)
        {
            Dictionary<int, string> opcoes;

            if (mediunidadeId == 1) // Aparador
            {
                opcoes = mapaClassificacaoApara;
            }
            else if (mediunidadeId == 2) // Doutrinador
            {
                opcoes = mapaClassificacaoDoutrinador;
            }
            else
            {
                // Se for qualquer outro valor: só “Selecione” (ID=0)
                opcoes = new Dictionary<int, string> { { 0, "Selecione" } };
            }

            // Recria o BindingSource com as opções corretas
            cbBoxClassificacao.DataSource = new BindingSource(opcoes, null);
            cbBoxClassificacao.DisplayMember = "Value";
            cbBoxClassificacao.ValueMember = "Key";

            // Se havia um valor salvo no banco e existe nessa lista, seleciona
            if (selecionado.HasValue && opcoes.ContainsKey(selecionado.Value))
            {
                cbBoxClassificacao.SelectedValue = selecionado.Value;
            }
            else
            {
                // Caso contrário, mantém “Selecione” (ID = 0)
                cbBoxClassificacao.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Atualiza a visibilidade do Herdeiro do ADJ e Sardyos Filho Prodigo
        /// conforme a combo Trino for igual a 6, 9 ou 10.
        /// </summary>
        private void AtualizarVisibilidadeHerdeiroAdj()
        {
            int trinoId = 0;
            // SelectedValue can be null, or can be a non-int object while a new DataSource is
            // being bound, so the value is parsed defensively and an absent ID is treated as 0.
            if (cbBoxTrino.SelectedValue != null)
            {
                if (int.TryParse(cbBoxTrino.SelectedValue.ToString(), out int valor))
                {
                    trinoId = valor;
                }
            }
            // Only Trino IDs 6, 9 and 10 show the Herdeiro do ADJ fields and Sardyos Filho. A null
            // or non-numeric selection counts as 0 and hides them.
            bool visivel = trinoId == 6 || trinoId == 9 || trinoId == 10;
            lblHerdeiroAdj.Visible = visivel;
            cbBoxHerdeirodoAdj.Visible = visivel;
            checkBoxSardyosFilho.Visible = visivel;
        }

        /// <summary>
        /// Se ocorrer troca de índice, chama AtualizarVisibilidadeHerdeiroAdj.
        /// </summary>
        private void cbBoxTrino_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the record is loading, the event is ignored so that rebinding the Trino
            // DataSource does not toggle visibility too early. The loader is then expected to call
            // AtualizarVisibilidadeHerdeiroAdj itself.
            if (_carregandoDados) return;
            AtualizarVisibilidadeHerdeiroAdj();
        }

        /// <summary>
        /// Atualiza as opções do ComboBox Trino com base na mediunidade do médium.
        /// </summary>
        /// <param name="mediunidadeId">ID da mediunidade (1 = Aparador, 2 = Doutrinador)</param>
        /// <param name="trinoSelecionado">ID do trino salvo no banco (se houver)</param>
        private void AtualizarOpcoesTrinoPorMediunidade(int mediunidadeId, int? trinoSelecionado = null)
        {
            Dictionary<int, string> opcoesTrino;

            // An Aparador sees only Trino IDs 0, 6 and 12. A Doutrinador sees every ID but 12. Any
            // other mediunidade sees the whole map. A saved ID outside the filtered set falls back
            // to 0 below.
            if (mediunidadeId == 1) // Aparador
            {
                opcoesTrino = mapaTrino
                    .Where(kv => kv.Key == 0 || kv.Key == 6 || kv.Key == 12)
                    .ToDictionary(kv => kv.Key, kv => kv.Value);
            }
            else if (mediunidadeId == 2) // Doutrinador
            {
                opcoesTrino = mapaTrino
                    .Where(kv => kv.Key != 12)
                    .ToDictionary(kv => kv.Key, kv => kv.Value);
            }
            else
            {
                // A copy of the map is bound here, so the combo never holds the shared map itself.
                opcoesTrino = new Dictionary<int, string>(mapaTrino);
            }

            cbBoxTrino.DataSource = new BindingSource(opcoesTrino, null);
            cbBoxTrino.DisplayMember = "Value";
            cbBoxTrino.ValueMember = "Key";

            // The saved Trino is restored only when it survives the mediunidade filter. For
            // example, a Doutrinador saved with 12 comes back as 0 ("Selecione"), and saving
            // afterwards would store that 0.
            if (trinoSelecionado.HasValue && opcoesTrino.ContainsKey(trinoSelecionado.Value))
            {
                cbBoxTrino.SelectedValue = trinoSelecionado.Value;
            }
            else
            {
                cbBoxTrino.SelectedValue = 0;
            }
        }
        /// <summary>
        /// Atualiza a visibilidade da Mestre Afilhado com base no Gênero, na mediunidade e na Checkbox Padrinho.
        /// </summary>
        private void AtualizarVisibilidadeMestreAfilhado()
        {
            // 1) Descobre se o gênero é “M” (Masculino) ou “F” (Feminino)
            string genero = "";
            if (cbBoxGenero.SelectedValue != null &&
                int.TryParse(cbBoxGenero.SelectedValue.ToString(), out int gId))
            {
                // Gender ID 1 maps to "M" and 2 maps to "F". Any other ID leaves the string empty,
                // and the checks below never match an empty string.
                genero = (gId == 1) ? "M" : (gId == 2) ? "F" : "";
            }

            bool temMestre = false;

            // This reads the mediunidade loaded from the database, not the current combo
            // selection. A change to cbBoxMediunidade on screen does not affect this rule until
            // the record is reloaded.
            int mediunidadeId = mediunidadeDbId ?? 0; // 1 = Aparador, 2 = Doutrinador

            // The Mestre Afilhado field is shown only when Padrinho is checked, for a man who is
            // Aparador (1), or for a woman who is Aparador or Doutrinador (1 or 2). In every other
            // case, including an unknown gender, it stays hidden.
            if (checkBoxPadrinho.Checked)
            {
                if (genero == "M" && mediunidadeId == 1)
                {
                    temMestre = true;
                }
                else if (genero == "F")
                {
                    if (mediunidadeId == 1 || mediunidadeId == 2)
                        temMestre = true;
                }
            }
            cbBoxMestreAfilhado.Visible = temMestre;
            lblMestreAfilhado.Visible = temMestre;
        }
        /// <summary>
        /// Método que carrega no ComboBox "cbBoxEstrela" as opções de estrelas apropriadas
        /// para a mediunidade recebida como argumento.
        ///  - Se mediunidadeId = 1 (Aparador), usa opcoesEstrelasAparador
        ///  - Se mediunidadeId = 2 (Doutrinador), usa opcoesEstrelasDoutrinador
        ///  - Se for outro valor, carrega a lista completa (opcoesEstrelas)
        /// </summary>
        /// <param name="mediunidadeId">ID da mediunidade do médium atual</param>
        private void CarregarEstrelasPorMediunidade(int mediunidadeId)
        {
            string[] opcoesEstrelasAparador = new string[]
            {
                "Selecione",
                "ACELOS",
                "CEANES",
                "GERTAES",
                "MÂNTIOS",
                "XÊNIOS",
            };

            string[] opcoesEstrelasDoutrinador = new string[]
            {
                "Selecione",
                "GEIRAS",
                "GESTAS",
                "TEIZES",
                "VANULOS",
            };

            // Aparador and Doutrinador each get their own fixed star list, and any other
            // mediunidade gets the full opcoesEstrelas list. Every list starts with "Selecione",
            // which is also the default entry.
            if (mediunidadeId == 1)
            {
                CarregarComboBoxComDadosFixos(cbBoxEstrela, opcoesEstrelasAparador, "Selecione");
            }
            else if (mediunidadeId == 2)
            {
                CarregarComboBoxComDadosFixos(cbBoxEstrela, opcoesEstrelasDoutrinador, "Selecione");
            }
            else
            {
                CarregarComboBoxComDadosFixos(cbBoxEstrela, opcoesEstrelas, "Selecione");
            }
        }
        /// <summary>
        /// Atualiza os labels de “estrelaDoVerbo2V” e “estrelaDoVerbo3V” com o nome da estrela,
        /// usando o dicionário reverso (ID→Nome). Se o ID não existir no dicionário, exibe “Inexistente”.
        /// </summary>
        private void AtualizarEstrelaVerboLabels()
        {
            // 1) Lê o valor do label "estrelaDoVerbo2V" e converte para o ID:
            int? id2V = null;
            // The star IDs live in the labels' Tag. Text is overwritten below, so Tag must already
            // hold the ID before this runs. A missing or non-numeric Tag shows "Inexistente".
            if (int.TryParse(lblEstrela2Verbo.Tag?.ToString(), out int parsed2V))
                id2V = parsed2V;

            // 2) Lê o valor do label "estrelaDoVerbo3V" e converte para o ID:
            int? id3V = null;
            if (int.TryParse(lblEstrela3Verbo.Tag?.ToString(), out int parsed3V))
                id3V = parsed3V;

            // 3) Atualiza o Label de 2V
            if (id2V.HasValue && mapaEstrelasReverso.ContainsKey(id2V.Value))
            {
                lblEstrela2Verbo.Text = mapaEstrelasReverso[id2V.Value];
            }
            else
            {
                lblEstrela2Verbo.Text = "Inexistente";
            }

            // 4) Atualiza o Label de 3V
            if (id3V.HasValue && mapaEstrelasReverso.ContainsKey(id3V.Value))
            {
                lblEstrela3Verbo.Text = mapaEstrelasReverso[id3V.Value];
            }
            else
            {
                lblEstrela3Verbo.Text = "Inexistente";
            }
        }
        /// <summary>
        /// Atualiza os labels de “Classe de Mestrado – Aparador” e “Classe de Mestrado – Doutrinador”
        /// com base na classificação selecionada e no dicionário reverso (ID → descrição).
        /// </summary>
        private void AtualizarLabelsClasseMestrado()
        {
            // 1) Extrai o ID atualmente selecionado na combo
            int? idSelecionado = GetIdFromFixedComboBox(cbBoxClassificacaoMestrado, mapaClassificacaoMestrado);

            // 2) Converte para string descritiva, caso exista
            string descricao = (idSelecionado.HasValue && mapaClassificacaoMestradoReverso.ContainsKey(idSelecionado.Value))
                ? mapaClassificacaoMestradoReverso[idSelecionado.Value]
                : "Selecione";

            // 3) Captura o ID de mediunidade, usado para decidir em qual label exibir a descrição
            int? mediunidadeId = GetIdFromFixedComboBox(cbBoxMediunidade, mapaMediunidades);

            // 4) Se a mediunidade for 1 (Aparador), preenche lblClasseMestradoA e limpa lblClasseMestradoD
            if (mediunidadeId == 1)
            {
                // Only the panel matching the mediunidade shows the class. The other one is set to
                // "Não informado", so switching mediunidade moves the text between panels.
                lblClasseMestradoA.Text = descricao ?? "";
                lblClasseMestradoD.Text = "Não informado";
            }
            // 5) Se a mediunidade for 2 (Doutrinador), preenche lblClasseMestradoD e limpa lblClasseMestradoA
            else if (mediunidadeId == 2)
            {
                lblClasseMestradoD.Text = descricao ?? "";
                lblClasseMestradoA.Text = "Não informado";
            }
            // 6) Caso não haja mediunidade válida, limpa ambos os labels
            else
            {
                lblClasseMestradoA.Text = "Não informado";
                lblClasseMestradoD.Text = "Não informado";
            }
        }
        /// <summary>
        /// Atualiza o ComboBox “Turno de Trabalho” com opções conforme o gênero.
        /// Se genero = "M", usa mapaTurnosMasculinos; se "F", mapaTurnosFemininos; caso contrário, coloca “Selecione”.
        /// Depois tenta restaurar o turnoSelecionado (ID), ou define para “Selecione” (0).
        /// </summary>
        /// <param name="genero">String “M” (masculino) ou “F” (feminino).</param>
        /// <param name="turnoSelecionado">ID do turno que estava salvo no banco (pode ser null).</param>
        private void AtualizarComboTurnoTrabalho(string genero, int? turnoSelecionado = null)
        {
            // 1) Se masculino, preenche com os turnos masculinos
            if (genero == "M")
            {
                // A list copy of the map is bound, giving the combo a stable snapshot that later
                // changes to the dictionary do not reach.
                cbBoxTurnoTrabalho.DataSource = mapaTurnosMasculinos.ToList();
            }
            // 2) Se feminino, preenche com os turnos femininos
            else if (genero == "F")
            {
                cbBoxTurnoTrabalho.DataSource = mapaTurnosFemininos.ToList();
            }
            else
            {
                // 3) Se nenhum (por algum motivo), exibe só “Selecione”
                cbBoxTurnoTrabalho.DataSource = new List<KeyValuePair<int, string>>()
        {
            new KeyValuePair<int, string>(0, "Selecione")
        };
            }

            cbBoxTurnoTrabalho.DisplayMember = "Value";
            cbBoxTurnoTrabalho.ValueMember = "Key";

            // 4) Se tínhamos um turnoSelecionado (ID) no banco, seleciona
            if (turnoSelecionado.HasValue)
            {
                cbBoxTurnoTrabalho.SelectedValue = turnoSelecionado.Value;
            }
            else
            {
                // 5) Se não, deixa “Selecione” (ID = 0)
                cbBoxTurnoTrabalho.SelectedValue = 0;
            }
        }
        /// <summary>
        /// Atualiza o ComboBox “ADJ Devas” usando o dicionário mapaAdjDevas
        /// e seleciona o ID salvo (adjSelecionado) ou, se for null, define “Selecione” (0).
        /// </summary>
        /// <param name="adjSelecionado">ID que estava salvo no banco (se houver).</param>
        private void AtualizarComboAdjDevas(int? adjSelecionado = null)
        {
            // The Adj Devas list does not depend on gender or mediunidade. Each call rebinds the
            // full map.
            cbBoxAdjDevas.DataSource = mapaAdjDevas.ToList();
            cbBoxAdjDevas.DisplayMember = "Value";
            cbBoxAdjDevas.ValueMember = "Key";

            // If a saved ID is not in mapaAdjDevas, it does not match any entry. A null ID selects
            // 0 ("Selecione").
            if (adjSelecionado.HasValue)
            {
                cbBoxAdjDevas.SelectedValue = adjSelecionado.Value;
            }
            else
            {
                cbBoxAdjDevas.SelectedValue = 0;
            }
        }
    }
}
