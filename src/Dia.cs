/// <summary>
/// Holds one date as plain text, readable and writable through Fecha.
/// </summary>
public class Dia
{
    private string fecha;

    public Dia(string _fecha)
    {
        Fecha = _fecha;
    }

    public string Fecha
    {
        get { return this.fecha; }
        set { this.fecha = value; }
    }
}
