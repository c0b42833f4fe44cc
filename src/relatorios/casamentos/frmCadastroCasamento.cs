/*
 * Windows Forms dialog that creates or edits one marriage record through CasamentoDAO. The
 * constructor stores the optional id, fills both state lists, hooks digit-only key filtering and
 * date-to-words handlers, then calls CarregarDadosFormulario. That method either clears the form
 * for a new record or loads the record by id and copies it into the controls. On save,
 * MapearControlesParaObjeto validates the inputs and builds a Casamento; the save handler then
 * updates when idRegistro has a value and inserts otherwise. The helper converters turn day and
 * year numbers into Portuguese words for the read-only "por extenso" boxes.
 */
using PrireTro.src.relatorios.sacramentos.casamentos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Text.Json;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.casamentos
{
    public partial class frmCadastroCasamento : Form
    {
        /// <summary>
        /// Single data-access instance shared by loading (ObterPorId) and saving
        /// (AtualizarCasamento, InserirCasamento) for the life of the form.
        /// </summary>
        private CasamentoDAO dao = new CasamentoDAO();
        /// <summary>
        /// Null means inclusion mode and a value means edit mode; the title, the load path and the
        /// save path all branch on HasValue, and the load fallback and LimparControles reset it to
        /// null.
        /// </summary>
        private int? idRegistro;
        /// <summary>
        /// The same array fills both state combos, so a saved state name must match one of these
        /// strings exactly for the combo to show it when a record is loaded.
        /// </summary>
        private readonly string[] Estados = {
            "Acre", "Alagoas", "Amapá", "Amazonas", "Bahia", "Ceará",
            "Distrito Federal", "Espírito Santo", "Goiás", "Maranhão",
            "Mato Grosso", "Mato Grosso do Sul", "Minas Gerais", "Pará",
            "Paraíba", "Paraná", "Pernambuco", "Piauí", "Rio de Janeiro",
            "Rio Grande do Norte", "Rio Grande do Sul", "Rondônia", "Roraima",
            "Santa Catarina", "São Paulo", "Sergipe", "Tocantins"
        };//adciona os estados no combobox
        /// <summary>
        /// A null id opens an empty form for a new record; an id loads that record for editing.
        /// </summary>
        public frmCadastroCasamento(int? id = null)
        {
            InitializeComponent();
            this.idRegistro = id;
            this.txtId.Visible = false;

            // 1. Configurar ComboBoxes
            cbBoxUfNascimentoNoivo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBoxUfNascimentoNoiva.DropDownStyle = ComboBoxStyle.DropDownList;
            // The combos are DropDownList, so their Text stays empty until an item from this list
            // is picked, which the state check in MapearControlesParaObjeto depends on.
            cbBoxUfNascimentoNoivo.Items.AddRange(Estados);
            cbBoxUfNascimentoNoiva.Items.AddRange(Estados);

            // 2. Configurar KeyPress para apenas números
            txtLivro.KeyPress += TextBox_OnlyNumbers_KeyPress;
            // Book, sheet and order numbers accept only typed digits and control keys such as
            // Backspace.
            txtFolha.KeyPress += TextBox_OnlyNumbers_KeyPress;
            txtOrdem.KeyPress += TextBox_OnlyNumbers_KeyPress;

            // Desabilitar edição de datas por extenso
            txtNascimentoNoivoExtenso.ReadOnly = true;
            txtNascimentoNoivaExtenso.ReadOnly = true;
            // The ceremony date box is never typed into; mtbDataRegistro_Validating and
            // PreencherControles copy the registry date into it.
            mtbDataCerimonia.ReadOnly = true; // Data do Registro
            txtCerimoniaExtenso.ReadOnly = true; // Data por extenso da Cerimônia (Registro)

            mtbDataImpressao.ReadOnly = true; // Data de Emissão do Certificado
            txtDataEmissaoExtenso.ReadOnly = true; // Data por extenso de Emissão
            mtbDataAtualizacao.ReadOnly = true; // Data de Atualização/Modificação
            txtNomeUsuarioLogado.ReadOnly = true;

            // Adiciona eventos para converter data p/ extenso
            mtbNascimentoNoivo.Validating += mtbNascimentoNoivo_Validating;
            // Validating fires when focus leaves the masked box, so the matching words box updates
            // as the user moves to the next field.
            mtbNascimentoNoiva.Validating += mtbNascimentoNoiva_Validating;
            mtbDataRegistro.Validating += mtbDataRegistro_Validating;
            mtbDataImpressao.Validating += mtbDataImpressao_Validating;

            // Runs after idRegistro is set, so the title reflects the mode the caller asked for,
            // even if loading later falls back to inclusion.
            this.Text = idRegistro.HasValue ? "Editar Registro de Casamento" : "Novo Registro de Casamento";

            // Must run after the handlers and combo items are set up, because it selects combo
            // items and calls the Validating handlers directly.
            CarregarDadosFormulario();
        }

        /// <summary>
        /// Fills today's dates and the user name first, then either loads the record (edit) or
        /// blanks the registry date and state combos (inclusion). When the id is not found it
        /// clears idRegistro and calls itself once, which takes the inclusion branch.
        /// </summary>
        private void CarregarDadosFormulario()
        {
            // Inclusão: limpa antes de preencher a auditoria abaixo, para não apagá-la depois
            if (!idRegistro.HasValue) LimparControles();
            // Preenche a data de atualização com a data de Hoje
            mtbDataAtualizacao.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // Preenche a data de impressão com a data de Hoje
            mtbDataImpressao.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // captura o nome do usuario logado na ferramenta 
            try
            {
                // Any exception raised while reading the logged-in name is caught here and
                // replaced by a fixed placeholder so the form still opens.
                txtNomeUsuarioLogado.Text = UsuarioLogado.Nome;
            }
            catch (Exception)
            {
                txtNomeUsuarioLogado.Text = "ERRO: Usuário Desconhecido";
            }
            // Called with null sender and args; the handler reads only the masked box, so the
            // emission date in words is filled right away without a focus change.
            mtbDataImpressao_Validating(null, null); // Atualiza o extenso da data de impressião

            // Se for edição, busca o registro e preenche os campos
            if (idRegistro.HasValue)
            {
                try
                {
                    // In edit mode PreencherControles later overwrites the update date and user
                    // name set above with the values stored in the record.
                    var certidao = dao.ObterPorId(idRegistro.Value);

                    if (certidao != null)
                    {
                        PreencherControles(certidao);
                    }
                    else
                    {
                        MessageBox.Show("Registro não encontrado. O formulário será aberto em modo de inclusão.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        idRegistro = null;
                        // The recursive call now sees idRegistro null, so it clears the controls
                        // and refills today's dates; it cannot recurse again.
                        CarregarDadosFormulario(); // reabre em modo de inclusão
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao carregar dados: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The form is not shown yet while the constructor runs, so closing is deferred
                    // to the Load event, which closes it as soon as it appears.
                    this.Load += (s, args) => this.Close();
                }
            }
            else
            {
                // Modo de Inclusão: Garante que os campos de data estejam vazios ou com valores padrão
                // Limpa os campos de data de Registro e dos Cônjuges que não são preenchidos com HOJE.
                mtbDataRegistro.Text = string.Empty; // Começa vazio para o usuário preencher a data da cerimônia
                // Also done by LimparControles; repeated here so inclusion mode always starts with
                // no state selected.
                cbBoxUfNascimentoNoivo.SelectedIndex = -1;
                cbBoxUfNascimentoNoiva.SelectedIndex = -1;
                // Puts the cursor on the first field in tab order (Folha has TabIndex 0, Livro 1).
                txtLivro.Focus();
            }
        }

        /// <summary>
        /// Copies every stored field into its control and then runs three Validating handlers by
        /// hand, so the words boxes match the loaded dates without waiting for focus changes.
        /// </summary>
        private void PreencherControles(Casamento certidao)
        {
            // Campos de controle
            txtId.Text = certidao.Id.ToString();
            txtLivro.Text = certidao.LivroNumero;
            txtFolha.Text = certidao.FolhaNumero;
            txtOrdem.Text = certidao.OrdemNumero;
            // Data de Registro: usa DataCerimonia.
            mtbDataRegistro.Text = certidao.DataCerimonia.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            // Preenche os campos de Mestre (Noivo)
            txtNomeNoivo.Text = certidao.MestreNome;
            txtCidadeNascimentoNoivo.Text = certidao.MestreCidadeNascimento;
            // Setting SelectedItem only selects the entry when the stored text equals one of the
            // Estados strings.
            cbBoxUfNascimentoNoivo.SelectedItem = certidao.MestreEstadoNascimento;
            // InvariantCulture keeps the slashes literal, so the text fits the 00/00/0000 mask
            // whatever the machine culture is.
            mtbNascimentoNoivo.Text = certidao.MestreDataNascimento.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            txtNomePaiNoivo.Text = certidao.MestrePai;
            txtNomeMaeNoivo.Text = certidao.MestreMae;

            // Preenche os campos de Ninfa (Noiva)
            txtNomeNoiva.Text = certidao.NinfaNome;
            txtCidadeNascimentoNoiva.Text = certidao.NinfaCidadeNascimento;
            cbBoxUfNascimentoNoiva.SelectedItem = certidao.NinfaEstadoNascimento;
            mtbNascimentoNoiva.Text = certidao.NinfaDataNascimento.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            txtNomePaiNoiva.Text = certidao.NinfaPai;
            txtNomeMaeNoiva.Text = certidao.NinfaMae;

            // Testemunhas e Padrinhos
            txtPadrinho1.Text = certidao.Padrinho1;
            txtMadrinha1.Text = certidao.Madrinha1;
            txtPadrinho2.Text = certidao.Padrinho2;
            txtMadrinha2.Text = certidao.Madrinha2;
            txtPadrinho3.Text = certidao.Padrinho3;
            txtMadrinha3.Text = certidao.Madrinha3;
            txtPadrinho4.Text = certidao.Padrinho4;
            txtMadrinha4.Text = certidao.Madrinha4;
            txtPadrinho5.Text = certidao.Padrinho5;
            txtMadrinha5.Text = certidao.Madrinha5;
            txtPadrinho6.Text = certidao.Padrinho6;
            txtMadrinha6.Text = certidao.Madrinha6;
            txtPadrinho7.Text = certidao.Padrinho7;
            txtMadrinha7.Text = certidao.Madrinha7;

            // Outros
            txtObservacoes.Text = certidao.Observacoes;
            // Shows when and by whom the record was last changed, replacing today's date and the
            // current user filled in earlier.
            mtbDataAtualizacao.Text = certidao.RegistroAtualizadoEm.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            txtNomeUsuarioLogado.Text = certidao.UsuarioAtualizacao;

            // Dispara a validação para preencher o campo de extenso
            mtbNascimentoNoivo_Validating(null, null);
            // The registry handler also copies the date into mtbDataCerimonia, so the assignment
            // after it sets the same text again.
            mtbNascimentoNoiva_Validating(null, null);
            mtbDataRegistro_Validating(null, null);

            // Alinha o campo mtbDataCerimonia com a Data de Registro.
            mtbDataCerimonia.Text = mtbDataRegistro.Text;
        }

        /// <summary>
        /// Resets every input on the form and returns it to inclusion mode. Because it also clears
        /// txtObservacoes, a new record starts with an empty note instead of the designer default
        /// "Sem observações.".
        /// </summary>
        private void LimparControles()
        {
            // Limpa todos os TextBoxes
            Action<Control.ControlCollection> clearControls = null;
            // Declared null first so the lambda can call itself on containers that hold child
            // controls.
            clearControls = (controls) =>
            {
                foreach (Control c in controls)
                {
                    // MaskedTextBox is not a TextBox, so it needs its own branch; combos are
                    // emptied through SelectedIndex because DropDownList combos cannot clear their
                    // text directly.
                    if (c is TextBox t) t.Clear();
                    else if (c is MaskedTextBox m) m.Clear();
                    else if (c is ComboBox cb) cb.SelectedIndex = -1;
                    else if (c.HasChildren) clearControls(c.Controls);
                }
            };
            clearControls(this.Controls);
            // Clearing the id also switches the save path to insert.
            idRegistro = null;
            txtId.Text = string.Empty;
        }

        // -----------------------------------------------------
        // --- Funções Auxiliares do Conversor de Números ---
        // -----------------------------------------------------
        private static readonly string[] Unidades = { "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove" };
        /// <summary>
        /// Indexed by n minus 10, so 10 maps to "dez" and 19 to "dezenove".
        /// </summary>
        private static readonly string[] Dezenas10a19 = { "dez", "onze", "doze", "treze", "catorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        /// <summary>
        /// Slots 0 and 1 stay empty because ConverterDezena only reaches this table with n of 20 or
        /// more, giving an index of at least 2.
        /// </summary>
        private static readonly string[] Dezenas20a90 = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        private static readonly string[] Centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos", "oitocentos", "novecentos" };

        /// <summary>
        /// Valid only for 0 to 9; callers guarantee that range.
        /// </summary>
        private string ConverterUnidades(int n) => Unidades[n];

        /// <summary>
        /// Handles 0 to 99. Example: 47 gives tens 4 and unit 7, so the result is "quarenta e
        /// sete"; 40 returns "quarenta" with no " e ".
        /// </summary>
        private string ConverterDezena(int n)
        {
            if (n < 10) return ConverterUnidades(n);
            if (n < 20) return Dezenas10a19[n - 10];

            int dezenaAlvo = n / 10;
            int unidade = n % 10;

            if (unidade == 0) return Dezenas20a90[dezenaAlvo];
            return Dezenas20a90[dezenaAlvo] + " e " + ConverterUnidades(unidade);
        }

        /// <summary>
        /// Handles 0 to 999, with 0 giving an empty string. Exactly 100 is "cem", while 101 to 199
        /// use "cento"; e.g. 150 builds "cento" + " e " + "cinquenta".
        /// </summary>
        private string ConverterCentena(int n)
        {
            // Checked first because Centenas[1] is "cento", which is only correct when the
            // remainder is not zero.
            if (n == 100) return "cem";
            int centenaAlvo = n / 100;
            int restante = n % 100;

            if (n == 0) return string.Empty;
            if (n < 100) return ConverterDezena(n);

            if (restante == 0) return Centenas[centenaAlvo];

            string resultado = Centenas[centenaAlvo];
            if (restante > 0) resultado += " e ";

            return resultado + ConverterDezena(restante);
        }

        /// <summary>
        /// Handles 0 to 9999 by splitting thousands from the rest. Example: 2025 gives thousands 2
        /// and rest 25, producing "dois mil" + " e vinte e cinco"; 1999 gives "mil" + " novecentos
        /// e noventa e nove".
        /// </summary>
        private string ConverterMilhar(int n)
        {
            if (n == 0) return "zero";
            if (n < 1000) return ConverterCentena(n);

            int milhar = n / 1000;
            int restante = n % 1000;
            string resultado = "";

            // One thousand is plain "mil" in Portuguese, so the count word is added only for two
            // or more.
            if (milhar > 1) resultado = ConverterCentena(milhar) + " mil";
            else if (milhar == 1) resultado = "mil";

            // Round thousands such as 3000 end here as "três mil".
            if (restante == 0) return resultado.Trim();

            string complemento = "";
            if (restante < 100)
            {
                // A rest under 100 is joined with " e ", as in 1005 giving "mil e cinco".
                complemento = " e " + ConverterDezena(restante);
            }
            else
            {
                int centenaRestante = restante / 100;
                // A rest of exactly 100 becomes " e cem" (1100 gives "mil e cem"); other hundreds,
                // round or not, are joined with just a space.
                if (restante % 100 == 0 && centenaRestante == 1)
                {
                    complemento = " e cem";
                }
                else
                {
                    complemento = " " + ConverterCentena(restante);
                }
            }

            return (resultado + complemento).Trim();
        }

        /// <summary>
        /// Entry point for day and year values; it routes by size to the tens, hundreds or
        /// thousands converter.
        /// </summary>
        private string ConverterNumeroParaTexto(int n)
        {
            // Numbers outside 0 to 9999 come back as plain digits instead of words.
            if (n < 0 || n > 9999) return n.ToString();
            if (n == 0) return "zero";

            if (n < 100) return ConverterDezena(n);
            if (n < 1000) return ConverterCentena(n);
            return ConverterMilhar(n);
        }

        /// <summary>
        /// Builds the full date in words, e.g. 21/03/2024 gives "vinte e um de março de dois mil e
        /// vinte e quatro".
        /// </summary>
        private string ConverterDataPorExtenso(DateTime data)
        {
            // Day 1 is written as the ordinal "primeiro"; every other day uses the cardinal
            // number.
            string diaExtenso = data.Day == 1 ? "primeiro" : ConverterNumeroParaTexto(data.Day);
            var cultura = new CultureInfo("pt-BR");
            // Month names come from the pt-BR culture no matter what the machine culture is.
            string mesExtenso = data.ToString("MMMM", cultura);
            string anoExtenso = ConverterNumeroParaTexto(data.Year);

            // Lower-casing the whole string keeps the month and any other word in lower case.
            return $"{diaExtenso} de {mesExtenso} de {anoExtenso}".ToLower();
        }
        // -----------------------------------------------------

        private void mtbNascimentoNoivo_Validating(object sender, CancelEventArgs e)
        {
            // Underscores are stripped and the rest must be exactly 10 characters, so a partly
            // typed date such as "12/0_/____" leaves the words box empty instead of failing.
            string rawDate = mtbNascimentoNoivo.Text.Replace("_", "").Trim();
            if (rawDate.Length == 10 && DateTime.TryParseExact(rawDate, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime validDate))
            {
                txtNascimentoNoivoExtenso.Text = ConverterDataPorExtenso(validDate);
            }
            else
            {
                txtNascimentoNoivoExtenso.Text = string.Empty;
            }
        }

        private void mtbNascimentoNoiva_Validating(object sender, CancelEventArgs e)
        {
            string rawDate = mtbNascimentoNoiva.Text.Replace("_", "").Trim();
            if (rawDate.Length == 10 && DateTime.TryParseExact(rawDate, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime validDate))
            {
                txtNascimentoNoivaExtenso.Text = ConverterDataPorExtenso(validDate);
            }
            else
            {
                txtNascimentoNoivaExtenso.Text = string.Empty;
            }
        }

        private void mtbDataRegistro_Validating(object sender, CancelEventArgs e)
        {
            string rawDate = mtbDataRegistro.Text.Replace("_", "").Trim();
            if (rawDate.Length == 10 && DateTime.TryParseExact(rawDate, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime validDate))
            {
                // Besides the words text, the valid registry date is mirrored into the read-only
                // ceremony box; an invalid or empty date clears both.
                txtCerimoniaExtenso.Text = ConverterDataPorExtenso(validDate);
                // Replica a data para o campo mtbDataCerimonia (que é usado como DataCerimonia no Casamento)
                mtbDataCerimonia.Text = mtbDataRegistro.Text;
            }
            else
            {
                txtCerimoniaExtenso.Text = string.Empty;
                mtbDataCerimonia.Text = string.Empty;
            }
        }

        private void mtbDataImpressao_Validating(object sender, CancelEventArgs e)
        {
            // Called directly from CarregarDadosFormulario with null arguments, since this box is
            // read-only and filled with today's date.
            string rawDate = mtbDataImpressao.Text.Replace("_", "").Trim();
            if (rawDate.Length == 10 && DateTime.TryParseExact(rawDate, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime validDate))
            {
                txtDataEmissaoExtenso.Text = ConverterDataPorExtenso(validDate);
            }
            else
            {
                txtDataEmissaoExtenso.Text = string.Empty;
            }
        }


        /// <summary>
        /// Setting Handled stops the character from reaching the box; digits and control keys such
        /// as Backspace pass through.
        /// </summary>
        private void TextBox_OnlyNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates the required fields and dates, then builds a Casamento from the trimmed
        /// control values. Each failed check throws an Exception whose message both button handlers
        /// show to the user, so the order of the checks decides which message appears first.
        /// </summary>
        private Casamento MapearControlesParaObjeto()
        {
            // Validações Básicas de Obrigatoriedade e Conversão de Data
            if (string.IsNullOrEmpty(txtLivro.Text.Trim()) || string.IsNullOrEmpty(txtFolha.Text.Trim()) || string.IsNullOrEmpty(txtOrdem.Text.Trim()))
                throw new Exception("Os campos Livro, Folha e Ordem são obrigatórios.");

            DateTime dataRegistro;
            // Slashes are removed and the text parsed as ddMMyyyy, so "05/10/2023" becomes
            // "05102023"; an empty registry date, as in a fresh new record, fails here.
            if (!DateTime.TryParseExact(mtbDataRegistro.Text.Replace("/", "").Trim(), "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dataRegistro))
                throw new Exception("Data da Cerimônia (Registro) inválida. Use o formato dd/mm/yyyy.");

            DateTime dataNascNoivo;
            if (!DateTime.TryParseExact(mtbNascimentoNoivo.Text.Replace("/", "").Trim(), "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dataNascNoivo))
                throw new Exception("Data de Nascimento do Noivo inválida. Use o formato dd/mm/yyyy.");

            DateTime dataNascNoiva;
            if (!DateTime.TryParseExact(mtbNascimentoNoiva.Text.Replace("/", "").Trim(), "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dataNascNoiva))
                throw new Exception("Data de Nascimento da Noiva inválida. Use o formato dd/mm/yyyy.");

            // With DropDownList combos the text is empty until a state is chosen, so this rejects
            // a missing state for either spouse.
            if (string.IsNullOrEmpty(cbBoxUfNascimentoNoivo.Text) || string.IsNullOrEmpty(cbBoxUfNascimentoNoiva.Text))
                throw new Exception("O campo Estado de Nascimento é obrigatório para ambos os cônjuges.");


            // Id is 0 for a new record; DataEmissao is today's date and RegistroAtualizadoEm the
            // current time, not the values shown in the read-only date boxes, and the user name is
            // read again from UsuarioLogado at this point.
            return new Casamento
            {
                Id = idRegistro.HasValue ? idRegistro.Value : 0,

                // Dados do Registro
                LivroNumero = txtLivro.Text.Trim(),
                FolhaNumero = txtFolha.Text.Trim(),
                OrdemNumero = txtOrdem.Text.Trim(),
                DataCerimonia = dataRegistro, // Data da cerimônia (registro)

                // Dados do Mestre Sacramento (Noivo)
                MestreNome = txtNomeNoivo.Text.Trim(),
                MestreCidadeNascimento = txtCidadeNascimentoNoivo.Text.Trim(),
                MestreEstadoNascimento = cbBoxUfNascimentoNoivo.Text.Trim(),
                MestreDataNascimento = dataNascNoivo,
                MestrePai = txtNomePaiNoivo.Text.Trim(),
                MestreMae = txtNomeMaeNoivo.Text.Trim(),

                // Dados do Mestre Sacramento (Noiva)
                NinfaNome = txtNomeNoiva.Text.Trim(),
                NinfaCidadeNascimento = txtCidadeNascimentoNoiva.Text.Trim(),
                NinfaEstadoNascimento = cbBoxUfNascimentoNoiva.Text.Trim(),
                NinfaDataNascimento = dataNascNoiva,
                NinfaPai = txtNomePaiNoiva.Text.Trim(),
                NinfaMae = txtNomeMaeNoiva.Text.Trim(),

                // Testemunhas/Padrinhos
                Padrinho1 = txtPadrinho1.Text.Trim(),
                Madrinha1 = txtMadrinha1.Text.Trim(),
                Padrinho2 = txtPadrinho2.Text.Trim(),
                Madrinha2 = txtMadrinha2.Text.Trim(),
                Padrinho3 = txtPadrinho3.Text.Trim(),
                Madrinha3 = txtMadrinha3.Text.Trim(),
                Padrinho4 = txtPadrinho4.Text.Trim(),
                Madrinha4 = txtMadrinha4.Text.Trim(),
                Padrinho5 = txtPadrinho5.Text.Trim(),
                Madrinha5 = txtMadrinha5.Text.Trim(),
                Padrinho6 = txtPadrinho6.Text.Trim(),
                Madrinha6 = txtMadrinha6.Text.Trim(),
                Padrinho7 = txtPadrinho7.Text.Trim(),
                Madrinha7 = txtMadrinha7.Text.Trim(),

                // Outros campos
                Observacoes = txtObservacoes.Text.Trim(),
                DataEmissao = DateTime.Today,
                RegistroAtualizadoEm = DateTime.Now, UsuarioAtualizacao = UsuarioLogado.Nome.Trim()
            };
        }

        /// <summary>
        /// Any exception from mapping or from the DAO call ends up in the single catch below, which
        /// shows the message and leaves the form open with its data intact.
        /// </summary>
        private void btnSalvarCasamento_Click(object sender, EventArgs e)// metodo para salvar os dados em sqlite
        {
            try
            {
                // Validation runs before any database call, so nothing is written when a field is
                // missing or a date is invalid.
                Casamento certidao = MapearControlesParaObjeto();

                // The edit path sends the object built with the id that was loaded.
                if (idRegistro.HasValue)
                {
                    dao.AtualizarCasamento(certidao);
                    MessageBox.Show("Registro de Casamento atualizado com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The new id returned by the insert is only shown in the message; idRegistro
                    // is not set to it.
                    long novoId = dao.InserirCasamento(certidao);
                    MessageBox.Show($"Registro de Casamento salvo com sucesso! ID: {novoId}", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Resetar o form para inserção rápida
                    // Limpa o formulário antes de prepará-lo para uma nova inserção
                    LimparControles();
                    idRegistro = null;
                    // After a successful insert the form is cleared and reloaded in inclusion mode
                    // before the lines below set the dialog result and close it.
                    CarregarDadosFormulario();
                }
                // OK tells the caller that a save succeeded; it is reached only when no exception
                // was thrown above.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Erro de Validação/Banco", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the form with the same mapper used for saving, suggests a file name and asks
        /// for a save location; this button is hidden in the designer settings.
        /// </summary>
        private void btnGerarCertidaoPdf_Click(object sender, EventArgs e)
        {
            Casamento certidao;
            // 1. Validação e Mapeamento
            try
            {
                // Validation errors are shown as a warning and the handler returns before any
                // dialog opens.
                certidao = MapearControlesParaObjeto();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro de Validação: " + ex.Message + "\nPor favor, corrija os dados antes de gerar o PDF.", "Erro de Dados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 2. Geração e Preview do PDF
            try
            {
                // Nome sugerido do arquivo
                string nomeArquivo = $"CertidaoCasamento_{certidao.MestreNome.Replace(" ", "_")}_{certidao.NinfaNome.Replace(" ", "_")}_{certidao.DataCerimonia:yyyyMMdd}.pdf";

                // 3. Usar SaveFileDialog para escolher o local
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // The suggested name replaces spaces in both names with underscores and ends
                    // with the ceremony date as yyyyMMdd.
                    sfd.Filter = "Arquivo PDF (*.pdf)|*.pdf";
                    sfd.FileName = nomeArquivo;
                    sfd.Title = "Salvar Certidão de Casamento";
                    // The dialog starts in the user's Documents folder.
                    sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                    // Cancelling the dialog ends the handler with no message.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Informa ao usuário onde a geração é feita; aqui nenhum PDF é gravado
                        string caminhoArquivo = sfd.FileName;
                        // Once a path is chosen, the handler shows this notice and returns.
                        MessageBox.Show("A geração da certidão deve ser realizada pela janela de listagem de casamentos, onde é possível selecionar o templo emissor.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;

                        MessageBox.Show("Certidão gerada com sucesso em:\n" + caminhoArquivo, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Tentar abrir o arquivo PDF no visualizador padrão
                        try
                        {
                            Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                        }
                        catch (System.ComponentModel.Win32Exception)
                        {
                            MessageBox.Show("O arquivo PDF foi salvo, mas não foi possível abri-lo automaticamente. Verifique se você tem um leitor de PDF instalado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao tentar abrir o PDF automaticamente: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro inesperado ao gerar a certidão em PDF:\n" + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closing with Cancel lets the caller tell this apart from a successful save, which sets
        /// OK.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
