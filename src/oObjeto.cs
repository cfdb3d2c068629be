namespace Controles
{
    // Par código / nombre para una EntradaConsulta sin base de datos
    public class oObjeto
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
