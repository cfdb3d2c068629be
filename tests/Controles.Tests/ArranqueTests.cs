/*
 * Start-up tests that drive the real dialogs through Entorno.Contesta. Each lambda answers one
 * expected form and returns false for any other. They cover creating DATOS.DAT on the first start,
 * choosing among several .DAT files, and filling a base made by frmNuevaBD when it is first
 * opened. They also cover asking for a valid e-mail address on first use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Controles.Objetos;
using Controles.PrimerUso;
using Controles.SeleccionBD;
using Xunit;

namespace Controles.Tests
{
    public class ArranqueTests
    {
        private static readonly string Directorio = Funciones.Archivos.DirectorioAplicacion();

        /// <summary>
        /// The responder claims only a frmLogin. A failed login leaves the form open, so the next
        /// queued responder can answer it again.
        /// </summary>
        private static Func<Form, bool> Login(string usuario, string contrasena)
        {
            return f =>
            {
                frmLogin login = f as frmLogin;
                if (login == null) return false;
                login.usuario.Text = usuario;
                login.contrasena.Text = contrasena;
                login.aceptar.PerformClick();
                return true;
            };
        }

        private static Func<Form, bool> Elige(string nombre, List<object> listadas)
        {
            return f =>
            {
                frmSeleccionBD seleccion = f as frmSeleccionBD;
                if (seleccion == null) return false;
                // Index 0 is the list box because frmSeleccionBD adds it before the button.
                ListBox lista = (ListBox)seleccion.Controls[0];
                foreach (object o in lista.Items) listadas.Add(o);
                // Selecting by item text fires SelectedIndexChanged, which sets nombrefichero
                // before the form closes.
                lista.SelectedItem = nombre;
                seleccion.Close();
                return true;
            };
        }

        [Fact]
        public void ArrancaCreaLaBaseDeDatosYValidaAlUsuario()
        {
            Entorno.NuevaBase();
            // Without DATOS, the test expects ArrancaSistema to create DATOS.DAT itself and fill
            // it from scratch.
            if (Directory.Exists(Directorio + "DATOS")) Directory.Delete(Directorio + "DATOS", true);
            VariablesGlobales.Usuario = null;
            List<string> mensajes = new List<string>();
            // The wrong password is answered first, then its error message, then the right
            // password, which follows frmLogin's retry behaviour.
            Entorno.Contesta(Login("invitado", "mala"), Entorno.Mensaje(mensajes), Login("invitado", "invitado"));

            Assert.Equal("DATOS", Funciones.Aplicacion.ArrancaSistema(true, true));

            Assert.Equal(new[] { "USUARIO O CONTRASEÑA INCORRECTOS" }, mensajes);
            Assert.Equal("invitado", VariablesGlobales.Usuario);
            Assert.True(File.Exists(Directorio + "DATOS/DATOS.DAT"));
            foreach (Tabla tabla in VariablesGlobales.Estructura.Tablas)
                Assert.NotEqual("", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM " + tabla.Nombre));
            Assert.Equal("MADRID", Funciones.Datos.ValorCampo("PROVINCIAS", "1", "NOMBRE"));
            // One start counts one use.
            Assert.Equal("1", Funciones.Datos.ValorCampo("PARAMETROS", "1", "USOS"));
        }

        [Fact]
        public void ConVariasBasesDeDatosUsaLaElegida()
        {
            Entorno.NuevaBase();
            Directory.CreateDirectory(Directorio + "DATOS");
            // An empty OTRA.DAT next to DATOS.DAT gives two files, and the test expects the
            // selection dialog to appear.
            File.WriteAllText(Directorio + "DATOS/OTRA.DAT", "");
            if (!File.Exists(Directorio + "DATOS/DATOS.DAT")) File.WriteAllText(Directorio + "DATOS/DATOS.DAT", "");
            List<object> listadas = new List<object>();
            Entorno.Contesta(Elige("OTRA", listadas));

            Assert.Equal("OTRA", Funciones.Aplicacion.ArrancaSistema(false, true));

            Assert.Contains("DATOS", listadas);
            Assert.Contains("OTRA", listadas);
            Assert.Equal("OTRA", VariablesGlobales.ArchivoBaseDatos);
            Assert.Contains("OTRA.DAT", VariablesGlobales.CadenaConexion);
            File.Delete(Directorio + "DATOS/OTRA.DAT");
        }

        [Fact]
        public void LaBaseNuevaSeEligeAlArrancarYSeLlena()
        {
            Entorno.NuevaBase();
            Directory.CreateDirectory(Directorio + "DATOS");
            if (!File.Exists(Directorio + "DATOS/DATOS.DAT")) File.WriteAllText(Directorio + "DATOS/DATOS.DAT", "");
            // Deleting XYZ.DAT first lets frmNuevaBD create it again.
            File.Delete(Directorio + "DATOS/XYZ.DAT");
            Entorno.Contesta(f =>
            {
                NuevaBaseDatos.frmNuevaBD nueva = f as NuevaBaseDatos.frmNuevaBD;
                if (nueva == null) return false;
                Entorno.Busca<Entrada>(nueva, "Abreviatura")._Valor = "XYZ";
                Entorno.Pulsa(nueva, "boton1");
                return true;
            });
            // The new file has no tables, which frmSplash treats like a missing file. So the start
            // below fills it with the default data checked afterwards.
            new NuevaBaseDatos.frmNuevaBD { EsLocal = true }.ShowDialog();
            Assert.True(File.Exists(Directorio + "DATOS/XYZ.DAT"));
            VariablesGlobales.Usuario = null;
            List<object> listadas = new List<object>();
            Entorno.Contesta(Elige("XYZ", listadas), Login("invitado", "invitado"));

            Assert.Equal("XYZ", Funciones.Aplicacion.ArrancaSistema(true, true));

            Assert.Contains("XYZ", listadas);
            Assert.Equal("invitado", VariablesGlobales.Usuario);
            Assert.Equal("MADRID", Funciones.Datos.ValorCampo("PROVINCIAS", "1", "NOMBRE"));
            File.Delete(Directorio + "DATOS/XYZ.DAT");
            File.Delete(Funciones.Archivos.FicheroConfiguracionBD());
        }

        [Fact]
        public void ElPrimerUsoPideUnCorreoValidoYLoGuarda()
        {
            Entorno.NuevaBase();
            File.Delete(Directorio + "config.fst");
            List<string> mensajes = new List<string>();
            Func<string, Func<Form, bool>> escribe = correo => f =>
            {
                frmPrimerUso primerUso = f as frmPrimerUso;
                if (primerUso == null) return false;
                primerUso.correo.Text = correo;
                primerUso.aceptar.PerformClick();
                return true;
            };
            // The empty address and the malformed one are each answered by one message before the
            // valid address is accepted, which gives the two messages counted below.
            Entorno.Contesta(escribe(""), Entorno.Mensaje(mensajes), escribe("ana@"), Entorno.Mensaje(mensajes), escribe("ana@ejemplo.es"));

            Funciones.Aplicacion.ComprobarPrimerUso();

            Assert.Equal(2, mensajes.Count);
            // config.fst holds the address alone.
            Assert.Equal("ana@ejemplo.es", File.ReadAllText(Directorio + "config.fst"));
        }
    }
}
