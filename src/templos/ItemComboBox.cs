/*
 * Holds an integer id paired with a text; ToString returns the text alone, hiding the id.
 */
namespace PrireTro.src.templos;

public class ItemComboBox
{
    public int Id { get; set; }
    public string Nome { get; set; }
    public ItemComboBox(int id, string nome)
    {
        Id = id;
        Nome = nome;
    }

    public override string ToString()
    {
        return Nome;
    }
}
