/*
 * Drives the library's modal dialogs end to end against a fresh database. Each test queues answer
 * steps with Entorno.Contesta, opens a dialog with ShowDialog, and then asserts on what the steps
 * captured or on what the dialog wrote. Steps run in order, and each one receives the topmost
 * visible window and returns whether it handled it. A step built with En acts only on its form
 * type, and Entorno.Mensaje takes each message box that appears between two form steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controles.AcercaDe;
using Controles.ComprarAhora;
using Controles.Idiomas;
using Controles.Informacion;
using Controles.NuevaBaseDatos;
using Controles.Objetos;
using Controles.Usuarios;
using Xunit;

namespace Controles.Tests
{
    public class DialogosTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own temporary database
        /// file named from a new GUID.
        /// </summary>
        public DialogosTests()
        {
            Entorno.NuevaBase();
            // The users test relies on the invitado account being present in the user table from
            // the start, which is why the list counts two rows after a single insert.
            Funciones.Datos.InsertaValidacionDefecto();
        }

        /// <summary>
        /// Wraps an action as a Contesta step. When it returns false, Contesta puts its index back
        /// to the same step, so the step is tried again on a later 100 ms tick until a window of
        /// type T is on top.
        /// </summary>
        private static Func<Form, bool> En<T>(Action<T> accion) where T : Form
        {
            return f =>
            {
                // This happens, for example, while a message box still covers the form; nothing
                // runs, and the step waits.
                if (!(f is T)) return false;
                accion((T)f);
                return true;
            };
        }

        [Fact]
        public void GestionDeUsuarios()
        {
            // Message box texts are collected in the order they appear and compared as a whole at
            // the end.
            List<string> mensajes = new List<string>();
            int filas = 0;
            // The order is insert, modify, a refused delete, a real delete, then close. Every
            // Guardar or Borrar raises one message, so each of those steps is followed by a
            // Mensaje step.
            Entorno.Contesta(
                En<frmGestionUsuario>(f =>
                {
                    // Pressing Nuevo first makes the save report USUARIO INSERTADO rather than a
                    // modification.
                    Entorno.Pulsa(f, "Nuevo");
                    Entorno.Busca<Entrada>(f, "Usuario")._Valor = "PEPE";
                    Entorno.Busca<Entrada>(f, "Contrasena")._Valor = "123";
                    Entorno.Pulsa(f, "Guardar");
                }),
                Entorno.Mensaje(mensajes),
                En<frmGestionUsuario>(f =>
                {
                    // Two rows are read here: the starting account plus the one just inserted.
                    filas = Entorno.Busca<TablaListado>(f, "Datos").Rows.Count;
                    // The name is typed with surrounding spaces, yet the save reports a
                    // modification and the check with the bare name then passes, so the name is
                    // matched without those spaces.
                    Entorno.Busca<Entrada>(f, "Usuario")._Valor = " PEPE ";
                    Entorno.Busca<Entrada>(f, "Contrasena")._Valor = "456";
                    Entorno.Pulsa(f, "Guardar");
                }),
                Entorno.Mensaje(mensajes),
                En<frmGestionUsuario>(f => Assert.True(Funciones.Datos.ValidadoContrasena("PEPE", "456"))),
                // the selection is invitado, the only administrator
                En<frmGestionUsuario>(f => Entorno.Pulsa(f, "Borrar")),
                Entorno.Mensaje(mensajes),
                En<frmGestionUsuario>(f =>
                {
                    // After the refused delete, the password box is empty.
                    Assert.Equal("", Entorno.Busca<Entrada>(f, "Contrasena")._Valor);
                    Entorno.Busca<Entrada>(f, "Usuario")._Valor = "PEPE";
                    Entorno.Pulsa(f, "Borrar");
                }),
                Entorno.Mensaje(mensajes),
                En<frmGestionUsuario>(f => f.Close()));

            // ShowDialog blocks, but its modal loop still pumps the Contesta timer, so the steps
            // run inside it and the asserts below see their results.
            new frmGestionUsuario { cadenaConexion = VariablesGlobales.CadenaConexion }.ShowDialog();

            Assert.Equal(new[] { "USUARIO INSERTADO", "USUARIO MODIFICADO", "NO SE PUEDE TENER 0 USUARIOS ADMINISTRADOR", "USUARIO ELIMINADO" }, mensajes);
            Assert.Equal(2, filas);
            // Only invitado is left in the table after the second delete.
            Assert.Equal("invitado", Funciones.Datos.ValorConsulta("SELECT USUARIO FROM USUARIOS"));
            // The stored password is not the plain text, so it is kept transformed.
            Assert.NotEqual("invitado", Funciones.Datos.ValorConsulta("SELECT CONTRASENA FROM USUARIOS"));
        }

        [Fact]
        public void InformacionDeLaBaseDeDatos()
        {
            // One province row is inserted so that PROVINCIAS reports exactly one record.
            Funciones.Datos.EjecutaProceso("INSERT INTO PROVINCIAS(ID,NOMBRE) VALUES(5,'JAÉN')");
            List<Tabla> tablas = null;
            Entorno.Contesta(En<frmInformacionBD>(f =>
            {
                tablas = (List<Tabla>)Entorno.Busca<TablaListado>(f, "tablaListado1").DataSource;
                f.Close();
            }));

            new frmInformacionBD().ShowDialog();

            // The dialog lists one Tabla per table of the structure, in the same order.
            Assert.Equal(VariablesGlobales.Estructura.Tablas.Select(t => t.Nombre), tablas.Select(t => t.Nombre));
            Assert.Equal(1, tablas.Single(t => t.Nombre == "PROVINCIAS").NumeroRegistros);
            // USUARIOS counts the single row added in the constructor.
            Assert.Equal(1, tablas.Single(t => t.Nombre == "USUARIOS").NumeroRegistros);
        }

        [Fact]
        public void NuevaBaseDeDatos()
        {
            string configuracion = Funciones.Archivos.FicheroConfiguracionBD();
            // The configuration file is removed so the dialog has to write it anew.
            File.Delete(configuracion);
            // the start makes the DATOS folder before any window can open this dialog
            Directory.CreateDirectory(Funciones.Archivos.DirectorioAplicacion() + "DATOS");
            List<string> mensajes = new List<string>();
            // The first press has no name typed and raises a message. The second press, with an
            // abbreviation filled in, creates the database.
            Entorno.Contesta(
                En<frmNuevaBD>(f => Entorno.Pulsa(f, "boton1")),
                Entorno.Mensaje(mensajes),
                En<frmNuevaBD>(f =>
                {
                    Entorno.Busca<Entrada>(f, "Abreviatura")._Valor = "ABC";
                    Entorno.Pulsa(f, "boton1");
                }));

            new frmNuevaBD { EsLocal = true }.ShowDialog();

            Assert.StartsWith("DEBE ESCRIBIR UN NOMBRE", mensajes.Single());
            // The written configuration begins with the abbreviation and ends with the database
            // path under DATOS.
            Assert.StartsWith("ABC>", File.ReadAllText(configuracion));
            Assert.EndsWith("DATOS\\ABC.FDB>>", File.ReadAllText(configuracion));
            File.Delete(configuracion);
            // Both the configuration file and the ABC.DAT file the dialog left behind are deleted,
            // so other tests start without them.
            File.Delete(Funciones.Archivos.DirectorioAplicacion() + "DATOS/ABC.DAT");
        }

        [Fact]
        public void AcercaDeMuestraElEstadoQueHalloElArranque()
        {
            // The flag is set directly, so the label shows the demo state regardless of any
            // licence check.
            VariablesGlobales.EsDemo = true;
            string estado = null, version = null;
            Entorno.Contesta(En<frmAcercaDe>(f =>
            {
                estado = Entorno.Busca<Label>(f, "lblVersionPrograma").Text;
                version = Entorno.Busca<Label>(f, "lblVersion").Text;
                // Pressing boton1 ends the dialog; if it did not, ShowDialog would never return.
                Entorno.Pulsa(f, "boton1");
            }));

            new frmAcercaDe().ShowDialog();

            Assert.Equal("VERSIÓN DEMOSTRACIÓN", estado);
            Assert.Equal("Versión: " + Funciones.Aplicacion.NumeroVersion(), version);
        }

        [Fact]
        public void LaLicenciaRechazaUnaClaveErronea()
        {
            // A configuration file holding a key that does not match makes the application report
            // demo mode.
            File.WriteAllText(Funciones.Archivos.FicheroConfiguracionBD(), "CLAVE-FALSA\n");

            Assert.True(Funciones.Aplicacion.EsDemo());
            Assert.False(Funciones.Encriptacion.ComparaContrasena(Funciones.Aplicacion.NombreCortoAplicacion(), "CLAVE-FALSA"));
            File.Delete(Funciones.Archivos.FicheroConfiguracionBD());
        }

        [Fact]
        public void PantallaDeCompra()
        {
            string limitacion = null, precio = null, enlace = null;
            // The step reads the dialog's public label and link fields before closing it.
            Entorno.Contesta(En<frmComprarAhora>(f =>
            {
                limitacion = f.lblLimitacion.Text;
                precio = f.lblPrecio.Text;
                enlace = f.enlace.Text;
                f.Close();
            }));

            // The screen is opened through the helper with an empty first argument, and the second
            // argument becomes the limitation label.
            Funciones.Pantalla.AbrePantallaCompraLimitaciones("", "Sólo 20 clientes");

            Assert.Equal("Sólo 20 clientes", limitacion);
            Assert.Equal("Precio: 29,95 euros", precio);
            Assert.EndsWith("Aplicacion=" + VariablesGlobales.CodigoPrograma, enlace);
        }

        [Fact]
        public void IdiomaAbreYCierra()
        {
            bool abierta = false;
            // Contesta only hands over visible forms, so reaching this step already means the
            // dialog showed.
            Entorno.Contesta(En<frmSeleccionIdioma>(f => { abierta = f.Visible; f.Close(); }));

            new frmSeleccionIdioma().ShowDialog();

            Assert.True(abierta);
        }

        [Fact]
        public void InformeDeErrorMuestraElError()
        {
            string texto = null;
            // NotificaError opens this form with the exception message already in textBox2. The
            // step replaces it with the user's texts and presses button1 to send.
            Entorno.Contesta(En<frmGestionErrores>(f =>
            {
                texto = Entorno.Busca<TextBox>(f, "textBox2").Text;
                Entorno.Busca<TextBox>(f, "textBox1").Text = "pepe@ejemplo.es";
                Entorno.Busca<TextBox>(f, "textBox2").Text = "Al guardar un cliente";
                Entorno.Pulsa(f, "button1");
            }));

            // Correos collects only the mail files that appear during the call, with base64 bodies
            // and encoded headers decoded, so the asserts can match plain text.
            List<string> correos = Entorno.Correos(() => Funciones.Sistema.NotificaError(new Exception("fallo de prueba"), ""));

            Assert.Equal("fallo de prueba", texto);
            // Exactly one mail is sent. It carries the exception message and both texts the step
            // typed.
            Assert.Contains("To: errores@fabricante.example", correos.Single());
            Assert.Matches("Subject: .*DETECTADO", correos.Single());
            Assert.Contains("MENSAJE: fallo de prueba", correos.Single());
            Assert.Contains("pepe@ejemplo.es", correos.Single());
            Assert.Contains("Al guardar un cliente", correos.Single());
        }

        [Fact]
        public void CalendarioDevuelveLaFechaElegida()
        {
            Entrada fecha = new Entrada { _TipoDato = Entrada.TipoDato.FECHA, _Valor = "01/02/2026" };
            TextBox caja = Entorno.Busca<TextBox>(fecha, "Caja");
            // OnDoubleClick is protected, so it is called through reflection on the inner TextBox.
            MethodInfo dobleClic = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // The first opening picks 15 March and accepts with boton1. The second opening presses
            // boton2, and the value stays the same, so boton2 leaves the date unchanged.
            Entorno.Contesta(
                En<Calendario.Calendario>(f =>
                {
                    Entorno.Busca<MonthCalendar>(f, "monthCalendar1").SetDate(new DateTime(2026, 3, 15));
                    Entorno.Pulsa(f, "boton1");
                }),
                En<Calendario.Calendario>(f => Entorno.Pulsa(f, "boton2")));

            // The invoke blocks while the calendar is modal, so the value can be checked right
            // after it.
            dobleClic.Invoke(caja, new object[] { EventArgs.Empty });
            Assert.Equal("15/03/2026", fecha._Valor);

            dobleClic.Invoke(caja, new object[] { EventArgs.Empty });
            Assert.Equal("15/03/2026", fecha._Valor);

            // a culture whose short date has one-digit days and months
            System.Globalization.CultureInfo cultura = System.Globalization.CultureInfo.CurrentCulture;
            // In en-US, 5 March 2026 is written as 3/5/2026 rather than 05/03/2026.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Calendario.Calendario calendario = new Calendario.Calendario();
            Entorno.Contesta(En<Calendario.Calendario>(f =>
            {
                Entorno.Busca<MonthCalendar>(f, "monthCalendar1").SetDate(new DateTime(2026, 3, 5));
                Entorno.Pulsa(f, "boton1");
            }));
            calendario.ShowDialog();
            // The culture is restored before the assert, so a failing check does not leave en-US
            // set for later tests.
            System.Globalization.CultureInfo.CurrentCulture = cultura;
            Assert.Equal("3/5/2026", calendario.Fecha);
        }

        [Fact]
        public void CatalogoDeImagenes()
        {
            // Codes at the edges of the accepted range, -6 and 1150, return an image, while -7 and
            // 1151 just outside return null.
            foreach (int codigo in new[] { 0, -6, 1, 250, 251, 750, 1000, 1150 })
                Assert.NotNull(Funciones.Pantalla.CargaImagen(codigo));
            Assert.Null(Funciones.Pantalla.CargaImagen(1151));
            Assert.Null(Funciones.Pantalla.CargaImagen(-7));
            Assert.NotNull(Funciones.Pantalla.DevuelveImagen(Imagen.Tipo.USB));
            // An Icono with a code loads its picture into the pic box.
            Assert.NotNull(Entorno.Busca<PictureBox>(new Icono { _Codigo = 251 }, "pic").Image);
            Boton boton = new Boton { _TipoBoton = Boton.Tipo.USB };
            // The USB button type sets image index 34 on the inner Button.
            Assert.Equal(34, boton.Controls.OfType<Button>().Single().ImageIndex);
        }
    }
}
