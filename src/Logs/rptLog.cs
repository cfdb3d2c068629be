using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Controles.Logs
{
    // Informe del registro de operaciones (filas _oLog)
    public class rptLog : ReportDocument
    {
        public rptLog()
        {
            foreach (string nombre in new[] { "Titulo", "Linea1", "Linea2", "Pie" })
            {
                ParameterFields.Add(new ParameterField(nombre));
            }
        }
    }
}
