using System.Collections.Generic;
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
            OpenFileDialog dialogo = (OpenFileDialog)typeof(EntradaArchivo).GetField("openFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(archivo);
            string filtro = null;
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
            Lista lista = new Lista();
            using (Form ventana = new Form())
            {
                ventana.Controls.Add(lista);
                ventana.Show();
                TextBox texto = Entorno.Busca<TextBox>(lista, "txtElemento");

                texto.Text = "PRIMERO";
                Entorno.Pulsa(lista, "butGuardar");
                Assert.Equal(new[] { "PRIMERO" }, lista._Elementos);

                lista._Elementos = new List<string> { "A", "B" };
                lista.Redibuja();
                Entorno.Busca<ListBox>(lista, "lstDatos").SelectedIndex = 1;
                Entorno.Pulsa(lista, "butSubir");
                Assert.Equal(new[] { "B", "A" }, lista._Elementos);

                Entorno.Pulsa(lista, "butAnadir");
                texto.Text = "C";
                Entorno.Pulsa(lista, "butGuardar");
                Assert.Equal(new[] { "B", "A", "C" }, lista._Elementos);

                Entorno.Busca<ListBox>(lista, "lstDatos").SelectedIndex = 0;
                texto.Text = "BE";
                Entorno.Pulsa(lista, "butGuardar");
                Entorno.Pulsa(lista, "butBajar");
                Assert.Equal(new[] { "A", "BE", "C" }, lista._Elementos);

                Entorno.Pulsa(lista, "butBorrar");
                Assert.Equal(new[] { "A", "C" }, lista._Elementos);
            }
        }

        [Fact]
        public void EntradaPDFMuestraElDocumentoDelRegistro()
        {
            string carpeta = Funciones.Archivos.LeeCarpetaDocumentos();
            System.IO.Directory.CreateDirectory(carpeta);
            System.IO.File.WriteAllText(carpeta + "/P3.PDF", "%PDF-1.4");
            Entrada clave = new Entrada();
            EntradaPDF pdf = new EntradaPDF { _Entrada = clave, _Prefijo = "P" };
            clave._Pdf = pdf;
            using (Form ventana = new Form())
            {
                ventana.Controls.Add(clave);
                ventana.Controls.Add(pdf);
                ventana.Show();

                clave._Valor = "3";
                Assert.False(Entorno.Busca<Label>(pdf, "lblError").Visible);

                clave._Valor = "4";
                Assert.True(Entorno.Busca<Label>(pdf, "lblError").Visible);
            }
        }
    }
}
