/*
 * Holds the logic shared by the new and edit medium forms. Campos links each mediuns column to a
 * control name and a label, and Controles resolves those names on a given form. The remaining
 * methods fill the combos, read a row into the controls, write the controls back to the row and
 * load the photo. Bound combos carry an id, with 0 for "Selecione", so Id, Selecionar and Valor
 * treat 0 as no choice. Salvar, Preencher and Par all walk the same Controles sequence, so a new
 * column needs one Campos entry whose control exists on both forms.
 */
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using PrireTro.Properties;

namespace PrireTro.src.mediuns
{
    /// <summary>
    /// O que frmNovoMedium e frmEditarMedium fazem do mesmo jeito: a coluna de mediuns que cada
    /// controle de dado guarda, as listas das combos (fixas ou lidas do banco), a gravação, a
    /// leitura e a foto. Os controles são achados pelo nome que o designer lhes dá.
    /// </summary>
    internal static class CadastroMedium
    {
        /// <summary>
        /// Salvar copies photos into this fixed folder under the medium's id, and Foto reads them
        /// back from it.
        /// </summary>
        internal const string PastaFotos = @"C:\Devas\imagens\mediuns";

        /// <summary>
        /// "coluna controle rótulo", na ordem da tela (aba, painel, linha). O controle de
        /// frmNovoMedium vem depois da barra quando o nome difere; as CheckBox se rotulam pelo
        /// próprio texto.
        /// </summary>
        private static readonly string[] Campos = {
            "nome txtNome lblNome", "ativo checkBoxAtivo", "condicao cbBoxCondicao lblCondicao", "mediunidade cbBoxMediunidade lblMediunidade",
            "genero cbBoxGenero lblGenero", "nascimento mtbNascimento/mskNascimento lblNascimento", "naturalidade txtNaturalidade lblNaturalidade",
            "uf_nascimento cbBoxUfNascimento lblUf", "nacionalidade cbBoxNacionalidade lblNacionalidade", "identidade txtIdentidade lblIdentidade",
            "orgao_emissor txtOrgaoEmissor lblOrgaoEmissor", "uf_orgao cbBoxUfOrgao lblUfOrgao", "cpf mtbCpf/mskCpf lblCpf",
            "profissao txtProfissao lblProfissao", "estado_civil cbBoxEstadoCivil lblEstadoCivil", "conjuge txtConjuge lblConjuge",
            "pai txtPai lblPai", "mae txtMae lblMae", "endereco txtEndereco/txtEnderecoRua lblEndereco",
            "numero txtNumeroEndereco/txtEnderecoNr lblEnderecoNr", "complemento txtComplementoEndereco/txtComplemento lblComplemento",
            "bairro txtBairro lblBairro", "cidade txtCidade/txtEnderecoCidade lblCidade", "uf cbBoxUfEndereco lblEnderecoUf",
            "email txtEmail lblEmail", "telefone1 mskTelefone1 lblTelefone1", "telefone2 mskTelefone2 lblTelefone2",
            "telefone3 mskTelefone3 lblTelefone3", "observacoes txtObservacoes lblObservacoes", "templo_atual cbBoxTemploAtual lblTemploAtual",
            "templo_origem cbBoxTemploOrigem lblTemploOrigem", "adj_origem cbBoxAdjOrigem lblAdjOrigem",
            "adj_transito cbBoxAdjTransito lblAdjTransito", "dt_ingresso mtbDtIngresso/mskDtIngresso lblIngresso",
            "dt_emplacamento mtbDtEmplacamento/mskDtEmplacamento lblEmplacamento", "dt_iniciacao mtbDtIniciacao/mskDtIniciacao lblIniciacao",
            "dt_elevacao mtbDtElevacao/mskDtElevacao lblElevacao", "dt_centuria mtbDtCenturia/mskDtCenturia lblCenturia",
            "dt_ministro_guia mtbDtMinistroGuia/mskDtMinistroGuia lblMinistroGuia",
            "classificacao_mestrado cbBoxClassificacaoMestrado lboClassificacaoMestrado", "falange_mestrado cbBoxFalangeMestrado lblFalangeMestrado",
            "falange_missionaria cbBoxFalangeMissionaria lblFalangeMissionaria", "regente checkBoxRegente", "apona checkBoxApona",
            "padrinho checkBoxPadrinho", "turno_cabalistico cbBoxTurnoCabalistico lblTurnoCabalistico", "ministro cbBoxMinistro lblMinistro",
            "cavaleiro cbBoxCavaleiro lblCavaleiro", "povo cbBoxPovo lblPovo", "turno_trabalho cbBoxTurnoTrabalho lblTurnoTrabalho",
            "adj_devas cbBoxAdjDevas lblAdjDevas", "nome_emissao txtNomeEmissao lblNomeEmissao",
            "guia_missionaria cbBoxGuiaMissionaria lblGuiaMissionaria", "estrela cbBoxEstrela lblEstrela",
            "mestre_afilhado cbBoxMestreAfilhado lblMestreAfilhado", "trino cbBoxTrino lblTrino", "herdeiro_adj cbBoxHerdeirodoAdj lblHerdeiroAdj",
            "sardyos_filho checkBoxSardyosFilho", "classificacao cbBoxClassificacao lblClassificacao",
            "dt_ultima_classificacao mtbUltimaClassificacao lblUltimaClassificacao", "templo_iniciacao_d cbBoxTemploIniciacaoD lblTemploIniciacaoD",
            "templo_elevacao_d cbBoxTemploElevacaoD lblTemploElevacaoD", "templo_iniciacao_a cbBoxTemploIniciacaoA label7",
            "templo_elevacao_a cbBoxTemploElevacaoA label6", "templo_centuria cbBoxTemploCenturia lblTemploCenturia",
            "dt_jaguar1 mtbDtJaguar1/mskDtJaguar1 lblClassificacaoJaguar1", "templo_jaguar1 cbBoxTemploJaguar1 lblTemploJaguar1",
            "dt_jaguar2 mtbDtJaguar2/mskDtJaguar2 lblClassificacaoJaguar2", "templo_jaguar2 cbBoxTemploJaguar2 lblTemploJaguar2",
            "dt_jaguar3 mtbDtJaguar3/mskDtJaguar3 lblClassificacaoJaguar3", "templo_jaguar3 cbBoxTemploJaguar3 lblTemploJaguar3",
            "dt_jaguar4 mtbDtJaguar4/mskDtJaguar4 lblClassificacaoJaguar4", "templo_jaguar4 cbBoxTemploJaguar4 lblTemploJaguar4",
            "dt_jaguar5 mtbDtJaguar5/mskDtJaguar5 lblClassificacaoJaguar5", "templo_jaguar5 cbBoxTemploJaguar5 lblTemploJaguar5",
            "dt_arcanos mtbDtJaguarArcanos/mskDtJaguarArcanos lblClassificacaoJaguarArcanos", "templo_arcanos cbBoxTemploArcanos lblTemploArcanos",
            "arcanos_aut_por cbBoxArcanosAutPor lblArcanosAutorizadoPor", "dt_ajana1 mtbDtAjana1/mskDtAjana1 lblClassificacaoAjana1",
            "templo_ajana1 cbBoxTemploAjana1 lblTemploAjana1", "dt_ajana2 mtbDtAjana2/mskDtAjana2 lblClassificacaoAjana2",
            "templo_ajana2 cbBoxTemploAjana2 lblTemploAjana2", "dt_ajana3 mtbDtAjana3/mskDtAjana3 lblClassificacaoAjana3",
            "templo_ajana3 cbBoxTemploAjana3 lblTemploAjana3", "dt_ajana4 mtbDtAjana4/mskDtAjana4 lblClassificacaoAjana4",
            "templo_ajana4 cbBoxTemploAjana4 lblTemploAjana4", "dt_ajana5 mtbDtAjana5/mskDtAjana5 lblClassificacaoAjana5",
            "templo_ajana5 cbBoxTemploAjana5 lblTemploAjana5", "devas checkBoxDevas", "recepcionista checkBoxRecepcionista",
            "trino_sardyos checkBoxTrinoSardyos", "cultura_ajana checkBoxCulturaAjana", "cultura_condessa checkBoxCulturaCondessa",
            "cultura_k108 checkBoxCulturaK108", "cmt_trabalhos checkBoxCmtTrabalhos", "cmt_janata checkBoxCmtJanata",
            "lanca_vermelha checkBoxLancaVermelha", "adj_povo checkBoxAdjPovo", "coordenador checkBoxCoordenador",
            "coordenadora checkBoxCoordenadora", "janda checkBoxJanda", "resp_triagem_d txtRespTriagemD lblResponsavelTriagemD",
            "resp_emplaca_d txtRespEmplacaD lblResponsavelEmplacaD", "princesa cbBoxPrincesa lblPrincesa",
            "resp_triagem_a txtRespTriagemA lblResponsavelTriagemA", "resp_emplaca_a txtRespEmplacaA label9", "mentor txtMentor lblMentor",
            "caboclo txtCaboclo lblCaboclo", "medico txtMedico lblMedico", "obs_desenvolvimento txtObsDesenvolvimento lblObsDesenvolvimento",
            "instrutor_iniciacao txtInstrutorIniciacao lblInstrutorIniciacao", "instrutor_elevacao txtInstrutorElevacao lblInstrutorElevacao",
            "instrutor_centuria txtInstrutorCenturia lblInstrutorCenturia", "dt_inicio_curso7 mtbInicioCurso7/mskInicioCurso7 lblInicioCurso7",
            "dt_termino_curso7 mtbTerminoCurso7/mskTerminoCurso7 lblTerminoCurso7", "instrutor_setimo txtInstrutorSetimo lvlInstrutorCurso7",
            "templo_curso7 cbBoxTemploCurso7 lblTemploCurso7"
        };

        // Só "Selecione" (0) e os ids que o código testa; os demais valores não são conhecidos.
        internal static readonly Dictionary<int, string> Trino = new Dictionary<int, string>
        {
            { 0, "Selecione" }, { 6, "Trino 6" }, { 9, "Trino 9" }, { 10, "Trino 10" }, { 12, "Trino 12" }
        };
        /// <summary>
        /// Each field calls Selecione separately, so each gets its own dictionary holding only the
        /// 0 entry.
        /// </summary>
        internal static readonly Dictionary<int, string> ClassificacaoApara = Selecione(), ClassificacaoDoutrinador = Selecione(),
            TurnosMasculinos = Selecione(), TurnosFemininos = Selecione(), AdjDevas = Selecione();
        /// <summary>
        /// Keyed by text with the id as value, the reverse of the other lists.
        /// CarregarClassificacaoMestrado swaps the pairs before binding.
        /// </summary>
        internal static readonly Dictionary<string, int> ClassificacaoMestrado = new Dictionary<string, int> { { "Selecione", 0 } };

        /// <summary>As estrelas de frmEditarMedium.cs (Apará, depois Doutrinador); o id é a posição.</summary>
        internal static readonly string[] Estrelas = { "Selecione", "ACELOS", "CEANES", "GERTAES", "MÂNTIOS", "XÊNIOS", "GEIRAS", "GESTAS", "TEIZES", "VANULOS" };

        internal static Dictionary<int, string> Selecione() => new Dictionary<int, string> { { 0, "Selecione" } };

        /// <summary>
        /// Lazily yields each Campos entry as column, control and label text. For a slashed name
        /// such as mtbNascimento/mskNascimento, frmNovoMedium gets the last name and any other form
        /// gets the first. A name without a slash serves both forms. Without a third part, the
        /// control's own text is the label, as with the CheckBoxes. Find also searches nested
        /// panels and tabs; a name it does not find makes the [0] index throw.
        /// </summary>
        internal static IEnumerable<(string coluna, Control controle, string rotulo)> Controles(Form form)
        {
            foreach (string campo in Campos)
            {
                string[] partes = campo.Split(' ');
                string[] nomes = partes[1].Split('/');
                Control controle = form.Controls.Find(form is frmNovoMedium ? nomes.Last() : nomes[0], true)[0];
                yield return (partes[0], controle, partes.Length > 2 ? form.Controls.Find(partes[2], true)[0].Text : controle.Text);
            }
        }

        /// <summary>O id escolhido numa combo ligada a uma lista id/nome; 0 quando não há.</summary>
        internal static int Id(ComboBox cb)
        {
            // Sob o Mono, escolher pelo teclado numa combo editável deixa o texto do item e perde o índice.
            if (cb.SelectedIndex < 0 && cb.DataSource != null && cb.FindStringExact(cb.Text) >= 0)
                cb.SelectedIndex = cb.FindStringExact(cb.Text);
            // An unbound combo has no SelectedValue, so it yields 0, the same as a value that does
            // not parse.
            return int.TryParse(cb.SelectedValue?.ToString(), out int id) ? id : 0;
        }

        internal static void Vincular(ComboBox cb, IEnumerable<KeyValuePair<int, string>> itens, object selecionado)
        {
            // The display and value members are set before DataSource, so the new list binds with
            // them from the start.
            cb.DisplayMember = "Value";
            cb.ValueMember = "Key";
            cb.DataSource = itens.ToList();
            Selecionar(cb, selecionado);
        }

        /// <summary>Seleciona o id vindo do banco (long, int, nulo ou DBNull); fora da lista fica "Selecione".</summary>
        internal static void Selecionar(ComboBox cb, object valor)
        {
            // SQLite integers arrive as long and are converted to int to match the int keys. An id
            // missing from the list leaves SelectedIndex at -1, and the next line turns that into
            // 0, the "Selecione" item.
            cb.SelectedValue = valor == null || valor is DBNull ? 0 : Convert.ToInt32(valor);
            if (cb.SelectedIndex < 0)
                cb.SelectedValue = 0;
        }

        /// <summary>As linhas id/nome de uma consulta, depois de "Selecione" (0).</summary>
        private static List<KeyValuePair<int, string>> Opcoes(string sql)
        {
            // Lists built here always start with the 0/"Selecione" item that Selecionar falls back
            // to. Each query must return the id first and the text second.
            var itens = Selecione().ToList();
            using (var conn = Conexao.ObterConexao())
            using (var cmd = new SQLiteCommand(sql, conn))
            using (var leitor = cmd.ExecuteReader())
                while (leitor.Read())
                    itens.Add(new KeyValuePair<int, string>(Convert.ToInt32(leitor[0]), leitor[1].ToString()));
            return itens;
        }

        /// <summary>
        /// Liga as combos lidas do banco e troca os itens de Gênero e Mediunidade por pares
        /// posição/texto (Selecione = 0, 1 = M / Apará, 2 = F / Doutrinador). Devolve a tabela dos
        /// cavaleiros (colunas id e cavaleiro), que a mediunidade filtra.
        /// </summary>
        internal static DataTable CarregarListas(Form form)
        {
            // Templos and adjuntos are queried once, and the same lists go to every combo of that
            // kind. Vincular copies each list with ToList, so the combos do not share one data
            // source and their selections do not move together.
            var templos = Opcoes("SELECT id, nome FROM templos ORDER BY nome");
            var adjuntos = Opcoes("SELECT id, nome FROM adjuntos ORDER BY nome");
            // Gênero and Mediunidade keep their designer item texts but take each item's position
            // as its id. Items Selecione, M, F become 0, 1, 2, the numbers PodeSerPadrinho tests.
            foreach (var (_, controle, _) in Controles(form))
            {
                var cb = controle as ComboBox;
                if (cb == null) continue;
                // Every combo whose name starts with cbBoxTemplo gets the templos list, so a new
                // temple combo only needs that prefix.
                if (cb.Name.StartsWith("cbBoxTemplo")) Vincular(cb, templos, 0);
                else if (cb.Name == "cbBoxAdjOrigem" || cb.Name == "cbBoxAdjTransito" || cb.Name == "cbBoxHerdeirodoAdj") Vincular(cb, adjuntos, 0);
                else if (cb.Name == "cbBoxGenero" || cb.Name == "cbBoxMediunidade")
                    Vincular(cb, cb.Items.Cast<object>().Select((item, i) => new KeyValuePair<int, string>(i, item.ToString())).ToList(), 0);
            }
            // These three combos match neither the prefix nor the name checks above, so they are
            // bound by name here.
            Vincular(Combo(form, "cbBoxMinistro"), Opcoes("SELECT id, ministro FROM ministros ORDER BY ministro"), 0);
            Vincular(Combo(form, "cbBoxGuiaMissionaria"), Opcoes("SELECT id, guia FROM guiasmissionarias ORDER BY guia"), 0);
            Vincular(Combo(form, "cbBoxArcanosAutPor"), Opcoes("SELECT id, autorizou FROM arcanosautpor ORDER BY autorizou"), 0);

            // The cavaleiros list goes into a typed DataTable, which is returned so the caller can
            // filter it by mediunidade. Its first row is the 0/"Selecione" item from Opcoes.
            var cavaleiros = new DataTable();
            cavaleiros.Columns.Add("id", typeof(int));
            cavaleiros.Columns.Add("cavaleiro");
            foreach (var kv in Opcoes("SELECT id, cavaleiro FROM cavaleiros ORDER BY cavaleiro"))
                cavaleiros.Rows.Add(kv.Key, kv.Value);
            ComboBox cbCavaleiro = Combo(form, "cbBoxCavaleiro");
            cbCavaleiro.DisplayMember = "cavaleiro";
            cbCavaleiro.ValueMember = "id";
            cbCavaleiro.DataSource = cavaleiros;
            Selecionar(cbCavaleiro, 0);
            return cavaleiros;
        }

        /// <summary>
        /// Throws when no control has the name or when the control is not a ComboBox.
        /// </summary>
        private static ComboBox Combo(Form form, string nome) => (ComboBox)form.Controls.Find(nome, true)[0];

        /// <summary>
        /// As falanges de falange_missionaria. A tabela não diz o gênero de cada uma: com o gênero
        /// escolhido ("M" ou "F") vêm todas; sem ele, só "Selecione".
        /// </summary>
        internal static void CarregarFalangeMissionaria(ComboBox cb, string genero, object selecionado) =>
            Vincular(cb, genero == "" ? Selecione().ToList() : Opcoes("SELECT id, nome FROM falange_missionaria ORDER BY ordem"), selecionado);

        /// <summary>
        /// Id(cb) is evaluated before Vincular replaces the data source, so the current choice
        /// survives the reload. The reversed pairs make the id the key.
        /// </summary>
        internal static void CarregarClassificacaoMestrado(ComboBox cb) =>
            Vincular(cb, ClassificacaoMestrado.Select(kv => new KeyValuePair<int, string>(kv.Value, kv.Key)), Id(cb));

        /// <summary>
        /// Padrinho/Madrinha só vale onde frmEditarMedium mostra o Mestre ou Afilhado: homem Apará,
        /// mulher Apará ou Doutrinadora. Nos outros casos a caixa some e é desmarcada.
        /// </summary>
        internal static bool PodeSerPadrinho(int genero, int mediunidade) =>
            genero == 1 && mediunidade == 1 || genero == 2 && (mediunidade == 1 || mediunidade == 2);

        /// <summary>
        /// A hidden box is also unchecked, because Valor reads Checked whatever the visibility and
        /// would otherwise save it as 1. For example, genero 1 with mediunidade 2 hides and clears
        /// the box, while genero 2 with mediunidade 2 shows it.
        /// </summary>
        internal static void AtualizarPadrinho(CheckBox padrinho, int genero, int mediunidade)
        {
            bool pode = PodeSerPadrinho(genero, mediunidade);
            padrinho.Visible = pode;
            if (!pode)
                padrinho.Checked = false;
        }

        /// <summary>O valor gravado de um controle: texto, 1/0 da CheckBox, id da combo ligada, nulo na máscara vazia.</summary>
        private static object Valor(Control controle)
        {
            // Bound combos store their id, while combos without a DataSource fall through to
            // default and store their text. A mask with no typed character stores NULL, so an
            // untouched date or phone is saved empty.
            switch (controle)
            {
                case CheckBox caixa: return caixa.Checked ? 1 : 0;
                case ComboBox cb when cb.DataSource != null: return Id(cb);
                case MaskedTextBox mascara: return mascara.MaskedTextProvider.AssignedEditPositionCount > 0 ? mascara.Text : (object)DBNull.Value;
                case TextBox texto: return texto.Text.Trim();
                default: return controle.Text;
            }
        }

        /// <summary>"Rótulo: valor", como a ficha e a emissão imprimem um campo.</summary>
        internal static string Par((string coluna, Control controle, string rotulo) campo)
        {
            object valor = Valor(campo.controle);
            // A CheckBox maps 1 to Sim and 0 to Não. NULL, id 0 or the text "Selecione" print
            // nothing, and anything else prints the control's visible text rather than the id. The
            // label loses its trailing colons and spaces, so "Cidade:" with the text Brasília
            // gives "Cidade: Brasília".
            string texto = campo.controle is CheckBox ? ((int)valor == 1 ? "Sim" : "Não")
                : valor is DBNull || valor is 0 || campo.controle.Text == "Selecione" ? "" : campo.controle.Text;
            return campo.rotulo.TrimEnd(':', ' ') + ": " + texto;
        }

        internal static DataRow Ler(int id)
        {
            var tabela = new DataTable();
            using (var conn = Conexao.ObterConexao())
            using (var adaptador = new SQLiteDataAdapter("SELECT * FROM mediuns WHERE id = @id", conn))
            {
                adaptador.SelectCommand.Parameters.AddWithValue("@id", id);
                adaptador.Fill(tabela);
            }
            // Returns null when no medium has this id. The row comes from SELECT *, so it holds
            // every column Preencher looks up.
            return tabela.Rows.Count > 0 ? tabela.Rows[0] : null;
        }

        internal static void Preencher(Form form, DataRow linha)
        {
            foreach (var (coluna, controle, _) in Controles(form))
            {
                // Every column in Campos must exist in the row, or the lookup throws. NULL leaves
                // a CheckBox unchecked, selects "Selecione" in a bound combo and empties any other
                // control.
                object valor = linha[coluna];
                if (controle is CheckBox caixa) caixa.Checked = !(valor is DBNull) && Convert.ToInt32(valor) == 1;
                else if (controle is ComboBox cb && cb.DataSource != null) Selecionar(cb, valor);
                else controle.Text = valor.ToString();
            }
        }

        /// <summary>
        /// INSERT (id 0) ou UPDATE de todas as colunas, com quem gravou e quando. A foto escolhida
        /// é copiada para PastaFotos com o id do médium por nome. Devolve o id.
        /// </summary>
        internal static int Salvar(Form form, int id, string caminhoFoto, string foto)
        {
            // The list is built once, so the controls are looked up a single time and the column
            // list and parameters come from the same sequence.
            var campos = Controles(form).ToList();
            using (var conn = Conexao.ObterConexao())
            using (var transacao = conn.BeginTransaction())
            using (var cmd = new SQLiteCommand(conn))
            {
                // A new medium first gets an empty row to obtain its id, and the common UPDATE
                // below then fills every column. Both run in one transaction, so a failure before
                // Commit leaves no half-written row.
                if (id == 0)
                {
                    cmd.CommandText = "INSERT INTO mediuns DEFAULT VALUES";
                    cmd.ExecuteNonQuery();
                    id = (int)conn.LastInsertRowId;
                }
                // When no new file is chosen, the foto name passed in is saved unchanged.
                if (!string.IsNullOrEmpty(caminhoFoto))
                {
                    // The copy is named by the id plus the original extension: id 42 and foto.JPG
                    // give 42.JPG. It replaces any earlier file with that name.
                    foto = id + Path.GetExtension(caminhoFoto);
                    Directory.CreateDirectory(PastaFotos);
                    File.Copy(caminhoFoto, Path.Combine(PastaFotos, foto), true);
                }
                // Parameters are added only after the INSERT has run, so that statement ran with
                // none and the UPDATE gets them all.
                foreach (var (coluna, controle, _) in campos)
                    cmd.Parameters.AddWithValue("@" + coluna, Valor(controle));
                cmd.Parameters.AddWithValue("@foto", foto);
                cmd.Parameters.AddWithValue("@editado_por", UsuarioLogado.Nome);
                // The edit date is stored as dd/MM/yyyy text.
                cmd.Parameters.AddWithValue("@data_edicao", DateTime.Now.ToString("dd/MM/yyyy"));
                cmd.Parameters.AddWithValue("@id", id);
                cmd.CommandText = "UPDATE mediuns SET " + string.Join(", ", campos.Select(c => c.coluna + " = @" + c.coluna)) +
                                  ", foto = @foto, editado_por = @editado_por, data_edicao = @data_edicao WHERE id = @id";
                cmd.ExecuteNonQuery();
                transacao.Commit();
            }
            return id;
        }

        /// <summary>Recusa a gravação sem nome, com aviso.</summary>
        internal static bool NomeVazio(TextBox nome)
        {
            // Returns true, after the warning, to stop the save. A name that is blank or only
            // whitespace counts as empty.
            if (!string.IsNullOrWhiteSpace(nome.Text))
                return false;
            MessageBox.Show("Preencha o nome do médium.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        /// <summary>A foto gravada em PastaFotos, sem prender o arquivo; sem ela, Resources.FaltaFoto.</summary>
        internal static Image Foto(string nome)
        {
            // nome ?? "" keeps null out of Path.Combine. A missing name or file gives the
            // FaltaFoto resource instead.
            string caminho = Path.Combine(PastaFotos, nome ?? "");
            if (string.IsNullOrEmpty(nome) || !File.Exists(caminho))
                return Resources.FaltaFoto;
            // Image.FromFile keeps the file locked while the image lives. So a copy is returned
            // and the original disposed, leaving the file free for Salvar to overwrite.
            using (var imagem = Image.FromFile(caminho))
                return new Bitmap(imagem);
        }
    }
}
