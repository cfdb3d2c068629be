/*
 * Maintenance tests on the example frmClientes form, opened over a fresh base with the default
 * data, two clients, and one contact for the first client. They cover navigation, inserts and
 * updates with log entries, a vetoed insert, a required field, deletion after confirmation, and
 * the contacts detail. They also cover code lookup with F12, a document bound to the key, and
 * saving after failures. xUnit builds a new instance for each test, so Dispose closes that test's
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Controles.Mensaje;
using Controles.Recursos;
using Ejemplo;
using Xunit;

namespace Controles.Tests
{
    public class DatosTests : IDisposable
    {
        private readonly frmClientes f;

        public DatosTests()
        {
            Entorno.NuevaBase();
            // The default rows, such as the provinces, are inserted first because the clients
            // refer to province codes 2 and 3.
            VariablesGlobales.DatosDefecto.ForEach(Funciones.Datos.InsercionDatos);
            Funciones.Datos.EjecutaProceso("INSERT INTO CLIENTES(ID,NOMBRE,FECHA,IMPORTE,ACTIVO,TIPO,PROVINCIAS) VALUES(1,'ANA','2026-01-05',12.5,'*','EMPRESA',2)");
            Funciones.Datos.EjecutaProceso("INSERT INTO CLIENTES(ID,NOMBRE,FECHA,IMPORTE,ACTIVO,TIPO,PROVINCIAS) VALUES(2,'LUIS','2026-02-07',3,'','PARTICULAR',3)");
            Funciones.Datos.EjecutaProceso("INSERT INTO CONTACTOS VALUES(1,1,'PEDRO','600111222')");
            f = new frmClientes();
            // Show and DoEvents let the form load and display its first record before a test reads
            // any field.
            f.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            f.Close();
        }

        /// <summary>
        /// Answers a yes/no question by clicking its accept button for yes or its cancel button for
        /// no.
        /// </summary>
        private static Func<Form, bool> Responde(bool si)
        {
            return v =>
            {
                frmMensajeSiNo pregunta = v as frmMensajeSiNo;
                if (pregunta == null) return false;
                ((Button)(si ? pregunta.AcceptButton : pregunta.CancelButton)).PerformClick();
                return true;
            };
        }

        [Fact]
        public void CargaYNavega()
        {
            // Values are formatted for display: 12.5 becomes 12,50, and province code 2 is looked
            // up as SEVILLA.
            Assert.Equal(new[] { "1", "ANA", "05/01/2026", "12,50", "*", "EMPRESA", "2", "SEVILLA" },
                new[] { f.id._Valor, f.nombre._Valor, f.fecha._Valor, f.importe._Valor, f.activo._Valor, f.tipo._Valor, f.provincia._Valor, f.provincia._ValorSalida });
            f.navegador.tlsSiguiente_Click(null, null);
            Assert.Equal("LUIS", f.nombre._Valor);
            Assert.Equal("", f.activo._Valor);
            Assert.Equal("VALENCIA", f.provincia._ValorSalida);
            f.navegador.tlsPrimero_Click(null, null);
            Assert.Equal("ANA", f.nombre._Valor);
            // With two records, Last followed by Previous lands back on the first.
            f.navegador.tlsUltimo_Click(null, null);
            f.navegador.tlsAnterior_Click(null, null);
            Assert.Equal("ANA", f.nombre._Valor);
        }

        [Fact]
        public void NuevoGuardaYModifica()
        {
            f.navegador.tlsNuevo_Click(null, null);
            // The new key is 3, after the existing keys 1 and 2.
            Assert.Equal("3", f.id._Valor);
            f.nombre._Valor = "EVA";
            f.fecha._Valor = "03/04/2026";
            f.importe._Valor = "7,25";
            f.tipo._Valor = "EMPRESA";
            f.provincia._Valor = "1";
            f.navegador.tlsGuardar_Click(null, null);

            Assert.Equal("EVA", Funciones.Datos.ValorCampo("CLIENTES", "3", "NOMBRE"));
            Assert.StartsWith("03/04/2026", Funciones.Datos.ValorCampo("CLIENTES", "3", "FECHA"));
            Assert.Equal("7,25", Funciones.Datos.ValorCampo("CLIENTES", "3", "IMPORTE"));
            Assert.Equal("1", Funciones.Datos.ValorCampo("CLIENTES", "3", "PROVINCIAS"));
            // Each save writes one log entry: one after the insert, two after the update.
            Assert.Equal(1, Funciones.Log.NumeroRegistros());

            f.nombre._Valor = "EVA MARÍA";
            f.navegador.tlsGuardar_Click(null, null);
            Assert.Equal("EVA MARÍA", Funciones.Datos.ValorCampo("CLIENTES", "3", "NOMBRE"));
            Assert.Equal(2, Funciones.Log.NumeroRegistros());
        }

        [Fact]
        public void GuardaUnAltaConCamposNumericosVacios()
        {
            f.navegador.tlsNuevo_Click(null, null);
            f.nombre._Valor = "EVA";

            // Empty numeric fields must not stop the insert; the form stays open and the row
            // exists.
            f.navegador.tlsGuardar_Click(null, null);
            Application.DoEvents();

            Assert.True(f.Visible);
            Assert.Equal("EVA", Funciones.Datos.ValorCampo("CLIENTES", "3", "NOMBRE"));
        }

        [Fact]
        public void ElProgramaPuedeVetarUnAlta()
        {
            // Setting NoGuardar in the before-insert event cancels the save, and the flag is reset
            // afterwards so it does not veto later saves.
            f.navegador.__AntesDeInsertarMaestro += (s, e) => f.navegador.NoGuardar = true;
            f.navegador.tlsNuevo_Click(null, null);
            f.nombre._Valor = "EVA";

            f.navegador.tlsGuardar_Click(null, null);

            Assert.False(Funciones.Datos.ExisteRegistro("CLIENTES", "3"));
            Assert.False(f.navegador.NoGuardar);
        }

        [Fact]
        public void UnCampoObligatorioVacioSeRechaza()
        {
            List<string> mensajes = new List<string>();
            Entorno.Contesta(Entorno.Mensaje(mensajes));
            // Emptying the required field gives a single message naming it, and the stored row
            // keeps its old value.
            f.nombre._Valor = "";

            f.navegador.tlsGuardar_Click(null, null);

            Assert.Contains("NOMBRE", mensajes.Single());
            Assert.Equal("ANA", Funciones.Datos.ValorCampo("CLIENTES", "1", "NOMBRE"));
        }

        [Fact]
        public void BorraTrasPreguntar()
        {
            f.navegador.tlsSiguiente_Click(null, null);
            // Answering no keeps the record; answering yes then deletes it, and the form shows the
            // first record again.
            Entorno.Contesta(Responde(false));
            f.navegador.tlsBorrar_Click(null, null);
            Assert.True(Funciones.Datos.ExisteRegistro("CLIENTES", "2"));

            Entorno.Contesta(Responde(true));
            f.navegador.tlsBorrar_Click(null, null);
            Assert.False(Funciones.Datos.ExisteRegistro("CLIENTES", "2"));
            Assert.Equal("ANA", f.nombre._Valor);
        }

        [Fact]
        public void MaestroDetalle()
        {
            // The first client has one contact and the second has none, so the grid follows the
            // master row.
            Assert.Equal(1, f.tablaContactos.Rows.Count);
            Assert.Equal("PEDRO", f.nombreContacto._Valor);
            f.navegador.tlsSiguiente_Click(null, null);
            Assert.Equal(0, f.tablaContactos.Rows.Count);

            // The detail buttons are on the second tab. PerformClick does nothing on a button that
            // cannot be selected, and buttons on a hidden tab page are not visible.
            f.solapa.SelectedIndex = 1;
            f.nuevoContacto.PerformClick();
            // The new contact gets key 2, and its client field takes the current master key, 2.
            Assert.Equal("2", f.idContacto._Valor);
            Assert.Equal("2", f.cliente._Valor);
            f.nombreContacto._Valor = "MARTA";
            f.guardarContacto.PerformClick();
            Assert.Equal("2", Funciones.Datos.ValorCampo("CONTACTOS", "2", "CLIENTE"));
            Assert.Equal(1, f.tablaContactos.Rows.Count);

            f.telefono._Valor = "955000000";
            f.guardarContacto.PerformClick();
            Assert.Equal("955000000", Funciones.Datos.ValorCampo("CONTACTOS", "2", "TELEFONO"));

            f.borrarContacto.PerformClick();
            Assert.False(Funciones.Datos.ExisteRegistro("CONTACTOS", "2"));
        }

        [Fact]
        public void ConsultaPorCodigoYConF12()
        {
            // Typing a code in the inner text box and then moving the focus away looks up its
            // name.
            TextBox codigo = Entorno.Busca<TextBox>(f.provincia, "entrada");
            codigo.Focus();
            codigo.Text = "3";
            f.nombre.Focus();
            Application.DoEvents();
            Assert.Equal("VALENCIA", f.provincia._ValorSalida);

            Entorno.Contesta(v =>
            {
                frmF12 f12 = v as frmF12;
                if (f12 == null) return false;
                // The F12 responder picks the first grid row, province 1, as if the user had
                // chosen it.
                f12.Tabla.CurrentCell = f12.Tabla.Rows[0].Cells[0];
                f12.Elige();
                return true;
            });
            Entorno.Pulsa(f.provincia, "boton");
            Assert.Equal("1", f.provincia._Valor);
            Assert.Equal("MADRID", f.provincia._ValorSalida);

            codigo.Focus();
            codigo.Text = "99";
            f.nombre.Focus();
            Application.DoEvents();
            Assert.Equal("", f.provincia._Valor);

            codigo.Focus();
            codigo.Text = "0";
            f.nombre.Focus();
            Application.DoEvents();
            // After code 0 is typed and left, setting _Valor directly still fills in the name from
            // the database.
            f.provincia._Valor = "3";
            Assert.Equal("3", f.provincia._Valor);
            Assert.Equal("VALENCIA", f.provincia._ValorSalida);
        }

        [Fact]
        public void ElDocumentoSigueAlRegistro()
        {
            // The document entry is tied to the key field, so its value should follow the current
            // record as the navigator moves.
            EntradaPDF pdf = new EntradaPDF { _Entrada = f.id };
            f.solapa.TabPages[0].Controls.Add(pdf);
            f.datos1._cargadatos();

            f.navegador.tlsSiguiente_Click(null, null);
            string trasSiguiente = pdf._Valor;
            f.navegador.tlsAnterior_Click(null, null);

            // Mono raises the position change before the fields show the new row, so each move may give the key just left
            Assert.Equal(new[] { "1", "2" }, new[] { trasSiguiente, pdf._Valor }.OrderBy(v => v));
        }

        [Fact]
        public void TrasUnGuardadoFallidoSeSigueGuardando()
        {
            List<string> mensajes = new List<string>();
            // Marking the amount as a blocking field makes the deletion stop, after the yes
            // answer, with _TextoBloqueo as its message.
            f.importe._EsCampoBloqueo = true;
            f.importe._TextoBloqueo = "TIENE IMPORTE";
            Entorno.Contesta(Responde(true), Entorno.Mensaje(mensajes));
            f.navegador.tlsBorrar_Click(null, null);
            Assert.Equal(new[] { "TIENE IMPORTE" }, mensajes);
            Assert.True(Funciones.Datos.ExisteRegistro("CLIENTES", "1"));

            f.importe._EsCampoBloqueo = false;
            Entorno.Busca<TextBox>(f.importe, "Caja").Text = "doce";
            // A non-numeric amount makes the update throw FormatException, and inserting a detail
            // also fails.
            Assert.Throws<FormatException>(() => f.datos1._Actualizar());
            Assert.ThrowsAny<Exception>(() => f.datos1._InsertarDetalle(0));

            Entorno.Busca<TextBox>(f.importe, "Caja").Text = "3";
            f.nombre._Valor = "ANA MARÍA";
            // With a valid amount again the save succeeds, so the earlier failures leave nothing
            // that blocks later saves.
            f.navegador.tlsGuardar_Click(null, null);
            Assert.Equal("ANA MARÍA", Funciones.Datos.ValorCampo("CLIENTES", "1", "NOMBRE"));

            // a row that the key-only insert cannot make is not reported as saved
            Funciones.Datos.EjecutaProceso("CREATE TRIGGER SIN_NOMBRE BEFORE INSERT ON CLIENTES WHEN NEW.NOMBRE IS NULL BEGIN SELECT RAISE(ABORT, 'NOMBRE'); END");
            f.navegador.tlsNuevo_Click(null, null);
            f.nombre._Valor = "EVA";
            // The trigger fires on the insert that writes only the key, so the name typed in the
            // form never reaches the table.
            Assert.False(f.datos1._Actualizar());
            Assert.False(Funciones.Datos.ExisteRegistro("CLIENTES", "3"));
        }
    }
}
