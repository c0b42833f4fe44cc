using System;
using System.Windows.Forms;
using System.Data.SQLite;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PrireTro.src.relatorios.escalas.correnteMestra
{
    public partial class frmSelecaoEstatistica : Form
    {
        // Propriedades para retornar os valores para quem chamar esse formulário e efetuar a impressão do PDF
        public int AnoSelecionado { get; private set; }
        /// <summary>
        /// Null means every month of the chosen year; otherwise 1 to 12, taken straight from the
        /// month combo index.
        /// </summary>
        public int? MesSelecionado { get; private set; }
        public int TemploSelecionadoId { get; private set; }
        public string CaminhoPdf { get; private set; }

        /// <summary>
        /// Properties are filled only for the templo; AnoSelecionado, MesSelecionado and CaminhoPdf
        /// are never assigned here, so callers reading them get 0, null and null.
        /// </summary>
        public frmSelecaoEstatistica()
        {
            InitializeComponent();

            // The code lists replace the designer lists, so the year combo holds 2025 to 2035 as
            // int, not the designer strings; btnGerar casts SelectedItem to int and relies on
            // this.
            CarregarAnosMeses();
            CarregarTemplos(); // Chama o método que abastece o Templo
        }

        private void CarregarAnosMeses()
        {
            cmbAno.Items.Clear();
            // Preenche de 2025 até 2035
            for (int i = 2025; i <= 2035; i++)
            {
                cmbAno.Items.Add(i);
            }

            // Order matters: index 0 is the all-months entry, so index 1 to 12 maps directly to
            // the month number used in btnGerar.
            cmbMes.Items.Clear();
            cmbMes.Items.Add("Todos os meses");
            cmbMes.Items.Add("Janeiro");
            cmbMes.Items.Add("Fevereiro");
            cmbMes.Items.Add("Março");
            cmbMes.Items.Add("Abril");
            cmbMes.Items.Add("Maio");
            cmbMes.Items.Add("Junho");
            cmbMes.Items.Add("Julho");
            cmbMes.Items.Add("Agosto");
            cmbMes.Items.Add("Setembro");
            cmbMes.Items.Add("Outubro");
            cmbMes.Items.Add("Novembro");
            cmbMes.Items.Add("Dezembro");

            cmbAno.SelectedIndex = 0;
            cmbMes.SelectedIndex = 0; // Padrão: Todos os meses (assim já vem pronto para gerar o PDF do ano todo)
        }

        private void CarregarTemplos()
        {
            cmbTemplo.Items.Clear();
            // Placeholder with Id 0 stays at index 0; btnGerar treats Id 0 as no templo chosen.
            cmbTemplo.Items.Add(new ComboItem(0, "Selecione o Templo"));

            // Opens the connection synchronously in the constructor, so a database error here
            // surfaces before the form is shown.
            using (SQLiteConnection conn = Conexao.ObterConexao())
            {
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT id, nome FROM templos ORDER BY nome", conn))
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Cria um item que guarda o ID no backend, mas exibe o Nome para o utilizador
                        cmbTemplo.Items.Add(new ComboItem(dr.GetInt32(0), dr.GetString(1)));
                    }
                }
            }
            cmbTemplo.SelectedIndex = 0;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            if (cmbAno.SelectedItem == null)
            {
                MessageBox.Show("Selecione um ano!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Obtém o ano selecionado
            int ano = (int)cmbAno.SelectedItem;

            // Converte a posição do mês do calendário (0 = null para todos os meses, 1 = Janeiro, 2 = Fevereiro, ... 12=Dezembro)
            int? mes = null;
            if (cmbMes.SelectedIndex > 0)
            {
                mes = cmbMes.SelectedIndex;
            }

            // Obtém ao ID do templo selecionado
            ComboItem temploSelecionado = cmbTemplo.SelectedItem as ComboItem;
            // The templo combo is editable, so typed text leaves SelectedItem as null rather than
            // a ComboItem; both cases are rejected.
            if (temploSelecionado == null || temploSelecionado.Id == 0)
            {
                MessageBox.Show("Por favor, selecione o Templo para gerar o relatório!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            TemploSelecionadoId = temploSelecionado.Id; // Armazena o ID no templo selecionado !

            // Pede onde salvar o PDF ao utilizador 
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Salvar Relatório";
                sfd.Filter = "Arquivo PDF (*.pdf)|*.pdf";

                // Cria um nome padrão para o arquivo
                sfd.FileName = mes == null ? $"Relatório Estatístico Comandantes-{ano}.pdf" : $"Relatório Estatístico Comandantes-{ano}-{mes}.pdf";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = sfd.FileName;

                    // Gera o PDF
                    // The fourth argument is passed as null; the chosen path goes straight to the
                    // generator and is not stored in CaminhoPdf.
                    new estatisticaOrixas().GeneratePdf(caminhoArquivo, ano, mes, null, TemploSelecionadoId);

                    // Shown whenever the call returns, without checking whether the file was
                    // actually written.
                    MessageBox.Show("Relatório gerado com sucesso!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Item do combo que guarda o ID e exibe a descrição
        private class ComboItem
        {
            public int Id { get; set; }
            public string Descricao { get; set; }

            public ComboItem(int id, string desc)
            {
                Id = id;
                Descricao = desc;
            }

            public override string ToString()
            {
                return Descricao;
            }
        }
    }
}
