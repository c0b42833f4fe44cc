/*
 * Drives a Windows Forms dialog that creates or edits one baptism record. The constructor takes an
 * optional id, kept in idRegistro; null means insert and a value means update.
 * CarregarDadosFormulario stamps the audit fields and then either loads the record through
 * BatisterioDAO into the controls or clears them. Leaving the registration-date box runs the
 * number-to-words helpers, which fill the read-only long-form date field in Portuguese. Save
 * checks and copies the controls into a Batisterio, then updates or inserts by idRegistro and
 * closes with DialogResult.OK; Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using PrireTro.src.relatorios.sacramentos.batisterios;

namespace PrireTro.src.relatorios.batisterios
{
    public partial class frmCadastroBatisterio : Form
    {
        // Campo de classe, pode ser nulo para Novo Cadastro (Inserção)
        private int? idRegistro;

        /// <summary>
        /// A null id opens the form in insert mode. Any value makes it load and update that record,
        /// unless the load turns it back into an insert.
        /// </summary>
        public frmCadastroBatisterio(int? id = null)
        {
            // This must run first: every line below uses controls that it creates.
            InitializeComponent();

            // The load and save steps read this field later to choose between update and insert.
            idRegistro = id; // Se for nulo, é novo cadastro

            // ID Interno: Oculto no cadastro (sempre ReadOnly)
            txtId.Visible = false;

            // Garante que a ComboBox é DropDownList
            cbBoxGenero.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList means the Text read at save time can only be empty or one of the listed
            // items.
            cbBoxUfNascimento.DropDownStyle = ComboBoxStyle.DropDownList;


            // Validação de digitação em campos de número (Livro, Folha, Ordem)
            txtLivro.KeyPress += TextBox_OnlyNumbers_KeyPress;
            txtFolha.KeyPress += TextBox_OnlyNumbers_KeyPress;
            // All three number boxes share one KeyPress filter, so a change to that filter affects
            // each of them.
            txtOrdem.KeyPress += TextBox_OnlyNumbers_KeyPress;

            // O campo de Data por Extenso será preenchido automaticamente
            txtDataBatismoExtenso.ReadOnly = true;

            // Altera o título do formulário
            this.Text = id.HasValue ? "Editar Batistério" : "Novo Batistério";

            // Only the registration date is wired to produce the long-form text. The birth date
            // box has no matching handler.
            maskedTextBoxDataRegistro.Validating += maskedTextBoxDataRegistro_Validating;

            // Carrega os dados e atualiza informações de auditoria
            CarregarDadosFormulario();
        }

        // Lista dos Estados do Brasil por extenso
        private readonly string[] Estados = {
            "Acre", "Alagoas", "Amapá", "Amazonas", "Bahia", "Ceará", "Distrito Federal",
            "Espírito Santo", "Goiás", "Maranhão", "Mato Grosso", "Mato Grosso do Sul",
            "Minas Gerais", "Pará", "Paraíba", "Paraná", "Pernambuco", "Piauí", "Rio de Janeiro",
            "Rio Grande do Norte", "Rio Grande do Sul", "Rondônia", "Roraima",
            "Santa Catarina", "São Paulo", "Sergipe", "Tocantins"
        };


        #region Métodos de Inicialização e Preenchimento

        /// <summary>
        /// Runs from the constructor and again after a successful insert. The audit fields are
        /// refreshed on every call, before any record is loaded.
        /// </summary>
        private void CarregarDadosFormulario()
        {
            // 1. Atualizar informações de Auditoria (sempre para o usuário logado)
            maskedTextBoxDataAtualizacao.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            // The shown user comes from UsuarioLogado.Nome. It is not read from the loaded record,
            // so an edit shows who is editing now.
            txtNomeUsuarioLogado.Text = UsuarioLogado.Nome;

            // 2. Carregar dados da certidão para edição
            if (idRegistro.HasValue)
            {
                try
                {
                    BatisterioDAO dao = new BatisterioDAO();
                    // Asks the DAO for the record. A null result is handled below as "not found".
                    Batisterio certidao = dao.ObterPorId(idRegistro.Value);

                    if (certidao != null)
                    {
                        PreencherControles(certidao);
                    }
                    else
                    {
                        // A missing record does not close the form. Clearing idRegistro turns the
                        // next save into an insert rather than an update.
                        MessageBox.Show("Registro não encontrado. O formulário será aberto em modo de inclusão.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        idRegistro = null;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao carregar dados: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The form cannot close itself while it is still in its constructor. The close
                    // is therefore hooked to Load, so the form shuts as soon as it is shown.
                    this.Load += (s, args) => this.Close();
                }
            }
            else
            {
                // Novo Cadastro: Limpa os campos
                LimparControles();
                // LimparControles already sets both indexes to -1, so these lines repeat that
                // step.
                cbBoxGenero.SelectedIndex = -1;
                cbBoxUfNascimento.SelectedIndex = -1;

                // Focar no campo inicial
                cbBoxGenero.Focus();
            }
        }

        /// <summary>
        /// Copies each property of the loaded record into its control. The fields follow the same
        /// blocks that MapearControlesParaObjeto reads back at save time.
        /// </summary>
        private void PreencherControles(Batisterio certidao)
        {
            txtId.Text = certidao.Id.ToString();

            // Bloco 1 - Registro
            txtLivro.Text = certidao.Livro;
            txtFolha.Text = certidao.Folha;
            txtOrdem.Text = certidao.NumeroOrdem;
            txtDataBatismoExtenso.Text = certidao.DataBatismoExtenso;
            // A null DataBatismo gives null text, which leaves the masked box empty.
            maskedTextBoxDataRegistro.Text = certidao.DataBatismo?.ToString("dd/MM/yyyy");

            // Bloco 2 - Batizando
            txtNomeBatizando.Text = certidao.NomeBatizando;
            // Selecting by value only matches when the stored text equals one of the items
            // exactly. "Masculino" and "Feminino" are the only choices here.
            cbBoxGenero.SelectedItem = certidao.GeneroBatizando;

            maskedTextBoxNascimento.Text = certidao.DataNascimento?.ToString("dd/MM/yyyy");
            txtCidadeNascimento.Text = certidao.CidadeNascimento;
            // This only matches when the stored state name is spelled exactly like one of the 27
            // items in the designer list.
            cbBoxUfNascimento.SelectedItem = certidao.EstadoNascimento;

            // Bloco 3 - Genealogia
            txtNomePai.Text = certidao.NomePai;
            txtNomeMae.Text = certidao.NomeMae;
            txtAvoPaterno.Text = certidao.AvoPaterno;
            txtAvoPaterna.Text = certidao.AvoPaterna;
            txtAvoMaterno.Text = certidao.AvoMaterno;
            txtAvoMaterna.Text = certidao.AvoMaterna;

            // Bloco 4 - Testemunhas
            txtPadrinho.Text = certidao.Padrinho;
            txtMadrinha.Text = certidao.Madrinha;

            // Bloco 5 - Declarante e Observações
            txtDeclarante.Text = certidao.NomeDeclarante;
            txtParentescoDeclarante.Text = certidao.ParentescoDeclarante;
            txtObservacoes.Text = certidao.Observacoes;
        }

        /// <summary>
        /// Clears the record fields only. The audit date and the user name are left as they are.
        /// </summary>
        private void LimparControles()
        {
            txtId.Text = string.Empty;
            txtLivro.Text = string.Empty;
            txtFolha.Text = string.Empty;
            txtOrdem.Text = string.Empty;
            txtDataBatismoExtenso.Text = string.Empty;
            maskedTextBoxDataRegistro.Text = string.Empty;
            txtNomeBatizando.Text = string.Empty;

            // Limpa seleções ComboBox
            cbBoxGenero.SelectedIndex = -1;
            maskedTextBoxNascimento.Text = string.Empty;
            txtCidadeNascimento.Text = string.Empty;
            cbBoxUfNascimento.SelectedIndex = -1;

            txtNomePai.Text = string.Empty;
            txtNomeMae.Text = string.Empty;
            txtAvoPaterno.Text = string.Empty;
            txtAvoPaterna.Text = string.Empty;
            txtAvoMaterno.Text = string.Empty;
            txtAvoMaterna.Text = string.Empty;
            txtPadrinho.Text = string.Empty;
            txtMadrinha.Text = string.Empty;
            txtDeclarante.Text = string.Empty;
            txtParentescoDeclarante.Text = string.Empty;
            txtObservacoes.Text = string.Empty;
        }

        #endregion

        #region Métodos de Eventos Específicos

        /// <summary>
        /// Word tables indexed by digit value. In the tens and hundreds tables, index 0 is empty
        /// and index 1 of the tens table is unused, because 10 to 19 have their own table.
        /// </summary>
        private static readonly string[] Unidades = { "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove" };
        private static readonly string[] Dezenas10a19 = { "dez", "onze", "doze", "treze", "catorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        private static readonly string[] Dezenas20a90 = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        private static readonly string[] Centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos", "oitocentos", "novecentos" };

        /// <summary>
        /// Expects 0 to 9. Any other value is outside the table.
        /// </summary>
        private string ConverterUnidades(int n) => Unidades[n];

        /// <summary>
        /// Expects 0 to 99. For example, 47 splits into 4 and 7, giving "quarenta e sete", while 40
        /// gives just "quarenta".
        /// </summary>
        private string ConverterDezena(int n)
        {
            if (n < 10) return ConverterUnidades(n);
            // Ten to nineteen use irregular words, so they come from their own table, for example
            // 15 → "quinze".
            if (n < 20) return Dezenas10a19[n - 10];

            int dez = n / 10;
            int uni = n % 10;

            if (uni == 0) return Dezenas20a90[dez];

            return Dezenas20a90[dez] + " e " + ConverterUnidades(uni);
        }

        /// <summary>
        /// Expects 0 to 999. For example, 305 gives "trezentos" + " e " + "cinco".
        /// </summary>
        private string ConverterCentena(int n)
        {
            // One hundred alone is "cem". Above it the hundreds word is "cento", as in 101 →
            // "cento e um".
            if (n == 100) return "cem";

            int cen = n / 100;
            int restante = n % 100;

            // Zero returns empty text, so a thousands value with no hundreds adds nothing.
            if (n == 0) return string.Empty;
            if (n < 100) return ConverterDezena(n);
            if (restante == 0) return Centenas[cen];

            string retorno = Centenas[cen];

            if (restante > 0) retorno += " e ";

            return retorno + ConverterDezena(restante);
        }

        /// <summary>
        /// Expects 0 to 9999. For example, 2024: milhar 2 → "dois mil"; the rest, 24, is below 100
        /// → " e vinte e quatro".
        /// </summary>
        private string ConverterMilhar(int n)
        {
            if (n == 0) return "zero";
            if (n < 1000) return ConverterCentena(n);

            int milhar = n / 1000;
            int restante = n % 1000;

            string retorno = "";

            // One thousand is plain "mil", never "um mil". For example, 9999 gives
            // ConverterCentena(9) → "nove mil".
            if (milhar > 1)
                retorno = ConverterCentena(milhar) + " mil";
            else if (milhar == 1)
                retorno = "mil";

            // Exact thousands stop here, for example 3000 → "três mil".
            if (restante == 0) return retorno.Trim();

            string conector = "";

            // Caso especial: ajusta o "e" se o restante é centena inteira (ex: 1100 -> mil e cem)
            if (restante < 100)
                conector = " e " + ConverterDezena(restante);
            else
            {
                int centena = restante / 100;
                // A rest of exactly 100 takes " e cem" (1100 → "mil e cem"). Other hundreds are
                // joined with a space, for example 1250 → "mil duzentos e cinquenta".
                if (restante % 100 == 0 && centena == 1)
                    conector = " e cem";
                else
                    conector = " " + ConverterCentena(restante);
            }

            return (retorno + conector).Trim();
        }

        private string ConverterNumeroParaTexto(int n)
        {
            // Numbers outside 0 to 9999 come back as plain digits rather than words. Days and
            // four-digit years stay inside this range.
            if (n < 0 || n > 9999) return n.ToString();
            if (n == 0) return "zero";
            if (n < 100) return ConverterDezena(n);
            if (n < 1000) return ConverterCentena(n);
            return ConverterMilhar(n);
        }

        private string ConverterDataPorExtenso(DateTime data)
        {
            // Day 1 is written as "primeiro". Other days are spelled out, for example 15 →
            // "quinze".
            string dia = data.Day == 1 ? "primeiro" : ConverterNumeroParaTexto(data.Day);

            // Usa CultureInfo explícito (pt-BR) para o nome do mês
            CultureInfo culture = new CultureInfo("pt-BR");
            // The pt-BR culture gives Portuguese month names, whatever the machine's own culture
            // is.
            string mes = data.ToString("MMMM", culture);

            string ano = ConverterNumeroParaTexto(data.Year);
            // ToLower makes the whole phrase lowercase, for example "quinze de março de dois mil e
            // vinte e quatro".
            return $"{dia} de {mes} de {ano}".ToLower();
        }

        /// <summary>
        /// Runs when focus leaves the registration date box. It keeps the long-form date in step
        /// with the box, and it never cancels the focus change.
        /// </summary>
        private void maskedTextBoxDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string dataMascara = maskedTextBoxDataRegistro.Text.Replace("_", "").Trim();

            // Only a full, real date fills the text. The length check needs all ten characters,
            // and TryParseExact rejects impossible days such as 31/02.
            if (dataMascara.Length == 10 && DateTime.TryParseExact(dataMascara, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dataValida))
            {
                txtDataBatismoExtenso.Text = ConverterDataPorExtenso(dataValida);
            }
            else
            {
                // An incomplete or invalid date clears the long-form text. Saving then fails on
                // the required-field check for that text.
                txtDataBatismoExtenso.Text = string.Empty;
            }
        }

        // Permite apenas números inteiros no Livro/Folha/Ordem
        private void TextBox_OnlyNumbers_KeyPress(object? sender, KeyPressEventArgs e)
        {
            // Control characters are allowed so that Backspace and similar keys still work. Any
            // other non-digit keystroke is dropped.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        // Mapeia os dados dos controles para o Model
        private Batisterio MapearControlesParaObjeto()
        {
            // Removing the slashes leaves eight digits, which must parse as ddMMyyyy. Anything
            // shorter or invalid fails.
            string rawDate = maskedTextBoxDataRegistro.Text.Replace("/", "").Trim();
            // Each failed check throws an Exception with a message for the user.
            // btnSalvarCadastro_Click shows that message and keeps the form open.
            if (!DateTime.TryParseExact(rawDate, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dataBatismo))
            {
                throw new Exception("Data do Batismo inválida. Use o formato dd/mm/yyyy.");
            }

            string rawDateNasc = maskedTextBoxNascimento.Text.Replace("/", "").Trim();
            if (!DateTime.TryParseExact(rawDateNasc, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dataNascimento))
            {
                throw new Exception("Data de Nascimento inválida. Use o formato dd/mm/yyyy.");
            }

            // Only the date, gender, long-form date and state are required. Every other text field
            // may be saved empty.
            if (string.IsNullOrEmpty(cbBoxGenero.Text)) throw new Exception("O campo Gênero é obrigatório.");
            if (string.IsNullOrEmpty(txtDataBatismoExtenso.Text)) throw new Exception("A Data do Batismo (Registro) é obrigatória.");
            if (string.IsNullOrEmpty(cbBoxUfNascimento.Text)) throw new Exception("O campo Estado de Nascimento é obrigatório.");

            // Id is null when inserting. DataAtualizacao is the time of saving, not the value
            // shown in the audit box.
            return new Batisterio
            {
                Id = idRegistro,

                // Bloco 1 - Registro
                Livro = txtLivro.Text.Trim(),
                Folha = txtFolha.Text.Trim(),
                NumeroOrdem = txtOrdem.Text.Trim(),
                DataBatismoExtenso = txtDataBatismoExtenso.Text.Trim(),
                DataBatismo = dataBatismo,

                // Bloco 2 - Batizando
                NomeBatizando = txtNomeBatizando.Text.Trim(),
                GeneroBatizando = cbBoxGenero.Text.Trim(),
                DataNascimento = dataNascimento,
                CidadeNascimento = txtCidadeNascimento.Text.Trim(),
                EstadoNascimento = cbBoxUfNascimento.Text.Trim(),

                // Bloco 3 - Genealogia
                NomePai = txtNomePai.Text.Trim(),
                NomeMae = txtNomeMae.Text.Trim(),
                AvoPaterno = txtAvoPaterno.Text.Trim(),
                AvoPaterna = txtAvoPaterna.Text.Trim(),
                AvoMaterno = txtAvoMaterno.Text.Trim(),
                AvoMaterna = txtAvoMaterna.Text.Trim(),

                // Bloco 4 e 5 - Testemunhas, Declarante e Observações
                Padrinho = txtPadrinho.Text.Trim(),
                Madrinha = txtMadrinha.Text.Trim(),
                NomeDeclarante = txtDeclarante.Text.Trim(),
                ParentescoDeclarante = txtParentescoDeclarante.Text.Trim(),
                Observacoes = txtObservacoes.Text.Trim(),

                // Auditoria (metadados)
                UsuarioLogado = txtNomeUsuarioLogado.Text.Trim(),
                DataAtualizacao = DateTime.Now
            };
        }

        #endregion

        #region Métodos de Eventos de Botão
        /// <summary>
        /// Nothing reaches the DAO until the mapping step has passed all of its checks.
        /// </summary>
        private void btnSalvarCadastro_Click(object sender, EventArgs e)
        {
            try
            {
                Batisterio certidao = MapearControlesParaObjeto();
                BatisterioDAO dao = new BatisterioDAO();

                // idRegistro picks the branch. It holds a value when an existing record was
                // loaded.
                if (idRegistro.HasValue)
                {
                    // MODO ATUALIZAÇÃO
                    dao.AtualizarCertidao(certidao);
                    MessageBox.Show("Batistério atualizado com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // MODO INSERÇÃO
                    long insertedId = dao.InserirCertidao(certidao);

                    // The id comes back from InserirCertidao and is shown to the user.
                    MessageBox.Show($"Batistério salvo com sucesso! ID: {insertedId}", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // These steps reset the form to a blank insert state with fresh audit fields,
                    // just before the close below.
                    LimparControles();
                    idRegistro = null;
                    CarregarDadosFormulario();
                }

                // Setting DialogResult.OK lets the caller that opened this form see that a save
                // succeeded.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Validation messages and DAO errors are both shown here. The form stays open so
                // the user can correct the data.
                MessageBox.Show($"Erro: {ex.Message}", "Erro de Validação/Banco", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // DialogResult.Cancel tells the caller that nothing was saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
