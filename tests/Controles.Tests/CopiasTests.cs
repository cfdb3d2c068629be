/*
 * Restores a backup file over the current database through frmRestauracionCopias. The test answers
 * the confirmation and the final message, then checks that DATOS\RESTAURADA.DAT holds the backup's
 * content.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Controles.CopiasSeguridad;
using Controles.Mensaje;
using Xunit;

namespace Controles.Tests
{
    public class CopiasTests
    {
        // Corre en un dominio propio, sin ensamblado de entrada: allí el reinicio que sigue a la restauración
        // falla en lugar de reiniciar el proceso de las pruebas
        [Fact]
        public void RestauraLaCopiaSobreLaBaseDeDatos()
        {
            string origen = Path.GetTempFileName();
            File.WriteAllText(origen, "copia de seguridad");
            string datos = Path.Combine(Funciones.Archivos.DirectorioAplicacion(), "DATOS");
            Directory.CreateDirectory(datos);
            AppDomain dominio = AppDomain.CreateDomain("restauracion", null, AppDomain.CurrentDomain.SetupInformation);
            // The new domain has its own static fields, so the source path is passed as domain
            // data instead.
            dominio.SetData("origen", origen);
            dominio.DoCallBack(Restaura);
            AppDomain.Unload(dominio);

            Assert.Equal("copia de seguridad", File.ReadAllText(Path.Combine(datos, "RESTAURADA.DAT")));
        }

        private static void Restaura()
        {
            // With an empty ThreadException handler, an exception on the UI thread of the new
            // domain goes to this handler instead of the default error dialog.
            Application.ThreadException += (s, e) => { };
            // This is set inside the new domain, where static state starts fresh; the test later
            // reads the file that takes this name.
            VariablesGlobales.ArchivoBaseDatos = "RESTAURADA";
            Entorno.Contesta(
                f =>
                {
                    if (!(f is frmRestauracionCopias)) return false;
                    Entorno.Busca<EntradaArchivo>(f, "ArchivoDestino")._Valor = (string)AppDomain.CurrentDomain.GetData("origen");
                    Entorno.Pulsa(f, "boton1");
                    return true;
                },
                f =>
                {
                    if (!(f is frmMensajeSiNo)) return false;
                    ((Button)f.AcceptButton).PerformClick();
                    return true;
                },
                f =>
                {
                    if (!(f is frmMensaje)) return false;
                    f.Close();
                    return true;
                });
            new frmRestauracionCopias().ShowDialog();
        }
    }
}
