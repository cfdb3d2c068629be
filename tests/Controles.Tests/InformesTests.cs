/*
 * Runs reports through the library's viewer form. Each test prepares rows in a fresh database,
 * queues a Visor step with Entorno.Contesta, and calls the function that opens the viewer. The
 * step grabs the ReportDocument and the grid shown inside the viewer, then closes the viewer so
 * the call returns. Report parameters are then read back with Valor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Controles.Logs;
using Controles.Mensaje;
using Controles.Objetos;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Xunit;

namespace Controles.Tests
{
    public class InformesTests
    {
        public InformesTests()
        {
            Entorno.NuevaBase();
        }

        // Paso que lee el informe del visor y las filas que enseña, y lo cierra
        private static Func<Form, bool> Visor(Action<ReportDocument, DataGridView> comprueba)
        {
            return f =>
            {
                frmVisorInforme visor = f as frmVisorInforme;
                // Any other window makes the step return false, so Contesta waits for the viewer.
                if (visor == null) return false;
                // Single requires the viewer to hold exactly one DataGridView.
                comprueba((ReportDocument)visor.Visor.ReportSource, visor.Visor.Controls.OfType<DataGridView>().Single());
                visor.Close();
                return true;
            };
        }

        private static object Valor(ReportDocument informe, string parametro)
        {
            // Reads the one current discrete value of the parameter; none or several values throw.
            return ((ParameterDiscreteValue)informe.ParameterFields[parametro].CurrentValues.Single()).Value;
        }

        [Fact]
        public void AbreInformeConTituloPoneLosParametrosDeConfig()
        {
            // The three text columns of this CONFIG row show up as the Linea1, Linea2 and Pie
            // parameters.
            Funciones.Datos.EjecutaProceso("INSERT INTO CONFIG VALUES(1,'EMPRESA','CALLE MAYOR 1','PIE')");
            ReportDocument visto = null;
            int filas = 0;
            Entorno.Contesta(Visor((informe, rejilla) => { visto = informe; filas = rejilla.Rows.Count; }));

            // The title passed here becomes the Titulo parameter, and the one log object gives one
            // grid row.
            Funciones.Informes.AbreInforme("Título", new rptLog(), new List<_oLog> { new _oLog { Usuario = "ANA" } });

            Assert.Equal("Título", Valor(visto, "Titulo"));
            Assert.Equal("EMPRESA", Valor(visto, "Linea1"));
            Assert.Equal("CALLE MAYOR 1", Valor(visto, "Linea2"));
            Assert.Equal("PIE", Valor(visto, "Pie"));
            Assert.Equal(1, filas);
        }

        [Fact]
        public void RegistroDeOperaciones()
        {
            Funciones.Log.Inserta("ana", "CLIENTES", "127.0.0.1", "ALTA");
            Funciones.Log.Inserta("ana", "CLIENTES", "127.0.0.1", "BAJA");
            Assert.Equal(2, Funciones.Log.NumeroRegistros());
            List<string> operaciones = new List<string>();
            Entorno.Contesta(Visor((informe, rejilla) =>
            {
                foreach (DataGridViewRow fila in rejilla.Rows) operaciones.Add(Convert.ToString(fila.Cells["Operacion"].Value));
            }));

            Funciones.Log.Visualiza();

            // The viewer lists the newest entry first: BAJA, then ALTA.
            Assert.Equal(new[] { "BAJA", "ALTA" }, operaciones);
            // Emptying the log reports true and leaves no records.
            Assert.True(Funciones.Log.VaciaLog());
            Assert.Equal(0, Funciones.Log.NumeroRegistros());
        }

        [Fact]
        public void InsertaTextoAnadeUnaLinea()
        {
            string log = Funciones.Archivos.DirectorioAplicacion() + "\\log.txt";
            // The file is deleted first so the line count covers only the two calls below.
            File.Delete(log);

            Funciones.Log.InsertaTexto("uno");
            Funciones.Log.InsertaTexto("dos");

            string[] lineas = File.ReadAllLines(log);
            Assert.Equal(2, lineas.Length);
            // Each call appends one line that ends with a colon, a space and the text.
            Assert.EndsWith(": dos", lineas[1]);
        }

        [Fact]
        public void ListadoConColumnaDeOtraTabla()
        {
            // The client refers to province 2 by id, and the listing shows the province name in
            // its place.
            Funciones.Datos.EjecutaProceso("INSERT INTO PROVINCIAS VALUES(2,'SEVILLA',NULL)");
            Funciones.Datos.EjecutaProceso("INSERT INTO CLIENTES(ID,NOMBRE,IMPORTE,PROVINCIAS) VALUES(1,'ANA',12.5,2)");
            List<string> celdas = new List<string>();
            ReportDocument visto = null;
            Entorno.Contesta(Visor((informe, rejilla) =>
            {
                visto = informe;
                foreach (DataGridViewCell celda in rejilla.Rows[0].Cells) celdas.Add(Convert.ToString(celda.Value));
            }));

            Ejemplo.frmPrincipal.ListadoClientes().MuestraListado();

            // The amount comes out with a decimal comma, 12,5.
            Assert.Equal(new[] { "1", "ANA", "12,5", "SEVILLA" }, celdas.Take(4));
            Assert.Equal("PROVINCIA", Valor(visto, "Cabecera4"));
            // A header slot with no column is set to an empty string.
            Assert.Equal("", Valor(visto, "Cabecera5"));
            ReportObject importe = ((Listados.ListadoGenerico)visto).Section3.ReportObjects[2];
            Assert.Equal(Alignment.RightAlign, importe.ObjectFormat.HorizontalAlignment);
            // The third object of the detail section is right aligned and placed at 3300, the sum
            // asserted here.
            Assert.Equal(600 + 100 + 2500 + 100, importe.Left);
        }

        [Fact]
        public void AvisoDelMotorDeInformes()
        {
            bool visto = false;
            // A bare step closes whatever window appears first and records whether it was the
            // engine notice.
            Entorno.Contesta(f => { visto = f is frmMensajeReports; f.Close(); return true; });

            Funciones.Aplicacion.MuestraMensajeMotorInformes();

            Assert.True(visto);
        }
    }
}
