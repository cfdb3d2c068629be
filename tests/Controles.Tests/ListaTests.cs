/*
 * Exercises single controls by pressing their buttons and calling protected handlers through
 * reflection. It covers the file picker's filter, the Lista editor's add, edit, move and delete
 * buttons, an EntradaPDF tied to a key entry, how Entrada completes input on leave and on a key
 * press, and the designer's serialization of changed properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Controles.Tests
{
    public class ListaTests
    {
        [Fact]
        public void EntradaArchivoAbreTodosLosArchivos()
        {
            EntradaArchivo archivo = new EntradaArchivo();
            // The dialog field is private, so it is read through reflection to check its Filter
            // while the dialog is open.
            OpenFileDialog dialogo = (OpenFileDialog)typeof(EntradaArchivo).GetField("openFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(archivo);
            string filtro = null;
            // The step closes the window it is given so that the press below can return.
            Entorno.Contesta(v =>
            {
                filtro = dialogo.Filter;
                v.Close();
                return true;
            });

            Entorno.Pulsa(archivo, "boton");

            Assert.Equal("Todos los archivos(*.*)|*.*", filtro);
        }

        [Fact]
        public void EditaLaLista()
        {
            Lista lista = new Lista { _Elementos = new List<string> { "X" } };
            // Redibuja fills the list box from _Elementos; setting the list alone does not show
            // it.
            lista.Redibuja();
            using (Form ventana = new Form())
            {
                ventana.Controls.Add(lista);
                // The form is shown so the control and its children are created before buttons are
                // pressed.
                ventana.Show();
                TextBox texto = Entorno.Busca<TextBox>(lista, "txtElemento");
                Assert.Equal(new[] { "X" }, lista._Elementos);
                // Borrar removes the only item, which is why the later save leaves a list holding
                // just the new text. Añadir then enables Cancelar.
                Entorno.Pulsa(lista, "butBorrar");
                Entorno.Pulsa(lista, "butAnadir");
                Assert.True(Entorno.Busca<Button>(lista, "butCancelar").Enabled);

                texto.Text = "PRIMERO";
                Entorno.Pulsa(lista, "butGuardar");
                Assert.Equal(new[] { "PRIMERO" }, lista._Elementos);

                lista._Elementos = new List<string> { "A", "B" };
                lista.Redibuja();
                Entorno.Busca<ListBox>(lista, "lstDatos").SelectedIndex = 1;
                // With the second item selected, Subir swaps it with the first.
                Entorno.Pulsa(lista, "butSubir");
                Assert.Equal(new[] { "B", "A" }, lista._Elementos);

                // Añadir followed by Guardar appends at the end.
                Entorno.Pulsa(lista, "butAnadir");
                texto.Text = "C";
                Entorno.Pulsa(lista, "butGuardar");
                Assert.Equal(new[] { "B", "A", "C" }, lista._Elementos);

                Entorno.Busca<ListBox>(lista, "lstDatos").SelectedIndex = 0;
                texto.Text = "BE";
                // With an item selected, Guardar replaces it in place. The selection stays on it,
                // so Bajar moves the edited item down one place.
                Entorno.Pulsa(lista, "butGuardar");
                Entorno.Pulsa(lista, "butBajar");
                Assert.Equal(new[] { "A", "BE", "C" }, lista._Elementos);

                // Borrar removes the item the selection followed after the move.
                Entorno.Pulsa(lista, "butBorrar");
                Assert.Equal(new[] { "A", "C" }, lista._Elementos);
            }
        }

        [Fact]
        public void EntradaPDFMuestraElDocumentoDelRegistro()
        {
            string carpeta = Funciones.Archivos.LeeCarpetaDocumentos();
            System.IO.Directory.CreateDirectory(carpeta);
            // A file is placed in the documents folder under the name the prefix and key value
            // build.
            System.IO.File.WriteAllText(carpeta + "/P3.PDF", "%PDF-1.4");
            Entrada clave = new Entrada();
            EntradaPDF pdf = new EntradaPDF { _Entrada = clave, _Prefijo = "P" };
            clave._Pdf = pdf;
            EntradaPDF suelto = new EntradaPDF();
            using (Form ventana = new Form())
            {
                ventana.Controls.Add(clave);
                ventana.Controls.Add(pdf);
                ventana.Controls.Add(suelto);
                ventana.Show();
                // An EntradaPDF with no key entry shows its error label even for a value whose
                // file exists.
                suelto._Valor = "3";
                Assert.True(Entorno.Busca<Label>(suelto, "lblError").Visible);

                clave._Valor = "3";
                // Key 3 finds its file, so no error is shown. Key 4 has no file, so the error
                // appears.
                Assert.False(Entorno.Busca<Label>(pdf, "lblError").Visible);

                clave._Valor = "4";
                Assert.True(Entorno.Busca<Label>(pdf, "lblError").Visible);
            }
        }
    
        [Fact]
        public void EntradaCompletaLoTecleado()
        {
            // The date completion is checked under es-ES, so the day comes first.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            MethodInfo alSalir = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            Entrada fecha = new Entrada { _TipoDato = Entrada.TipoDato.FECHA };
            Entorno.Busca<TextBox>(fecha, "Caja").Text = "15/03/24";
            alSalir.Invoke(Entorno.Busca<TextBox>(fecha, "Caja"), new object[] { EventArgs.Empty });
            // A two-digit year is widened to four digits when focus leaves.
            Assert.Equal("15/03/2024", fecha._Valor);

            Entrada importe = new Entrada { _TipoDato = Entrada.TipoDato.REAL, _Decimales = 0 };
            Entorno.Busca<TextBox>(importe, "Caja").Text = "7";
            alSalir.Invoke(Entorno.Busca<TextBox>(importe, "Caja"), new object[] { EventArgs.Empty });
            // With zero decimals, a whole number stays as typed.
            Assert.Equal("7", importe._Valor);

            Entrada entero = new Entrada { _TipoDato = Entrada.TipoDato.ENTERO };
            KeyPressEventArgs retroceso = new KeyPressEventArgs('\b');
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Entorno.Busca<TextBox>(entero, "Caja"), new object[] { retroceso });
            // Backspace is not marked as handled, so an integer box still lets the user delete.
            Assert.False(retroceso.Handled);
        }

        [Fact]
        public void ElDisenadorGuardaLoQueNoEsPorDefecto()
        {
            EntradaConsulta consulta = new EntradaConsulta { _Numerico = true };
            EntradaArchivo archivo = new EntradaArchivo { _Enabled = false };

            // Each property set away from its default must be written by the designer.
            Assert.True(TypeDescriptor.GetProperties(consulta)["_Numerico"].ShouldSerializeValue(consulta));
            Assert.True(TypeDescriptor.GetProperties(archivo)["_Enabled"].ShouldSerializeValue(archivo));
        }
    }
}
