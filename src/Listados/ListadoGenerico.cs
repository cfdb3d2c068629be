using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Controles.Listados
{
    // Informe de listado genérico: cabeceras (Section2), columnas de detalle (Section3) y parámetros Cabecera1..Cabecera10
    public class ListadoGenerico : ReportDocument
    {
        public Section Section2 { get; } = new Section();
        public Section Section3 { get; } = new Section();

        public ListadoGenerico()
        {
            for (int i = 1; i <= 10; i++)
            {
                ParameterFields.Add(new ParameterField("Cabecera" + i));
                Section2.ReportObjects.Add(new ReportObject("Cabecera" + i + "1"));
                Section3.ReportObjects.Add(new ReportObject("Columna" + i + "1"));
            }
        }
    }
}
