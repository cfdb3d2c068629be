using System;
using System.Drawing;
using System.Windows.Forms;
using Controles;
using Controles.Listados;
using Controles.Objetos;

namespace Ejemplo
{
    // Ventana principal del ejemplo
    public class frmPrincipal : Form
    {
        public MenuStrip menu = new MenuStrip();

        public frmPrincipal()
        {
            Text = Funciones.Aplicacion.NombreAplicacion() + " - " + VariablesGlobales.Usuario;
            ClientSize = new Size(800, 560);
            StartPosition = FormStartPosition.CenterScreen;
            ToolStripMenuItem archivo = new ToolStripMenuItem("Archivo");
            archivo.DropDownItems.Add("Salir", null, (s, e) => Close());
            ToolStripMenuItem informes = new ToolStripMenuItem("Informes");
            informes.DropDownItems.Add("Listado de clientes", null, (s, e) => ListadoClientes().MuestraListado());
            informes.DropDownItems.Add("Registro de operaciones", null, (s, e) => Funciones.Log.Visualiza());
            informes.DropDownItems.Add("Vaciar el registro", null, (s, e) =>
            {
                if (Funciones.Pantalla.MuestraMensajeSiNo("¿Vaciar el registro de " + Funciones.Log.NumeroRegistros() + " operaciones?"))
                    Funciones.Log.VaciaLog();
            });
            informes.DropDownItems.Add("Motor de informes", null, (s, e) => Funciones.Aplicacion.MuestraMensajeMotorInformes());
            menu.Items.Add(archivo);
            menu.Items.Add(informes);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        public static ControlListado ListadoClientes()
        {
            ControlListado listado = new ControlListado();
            listado._ListaColumnas.Add(new objetoColumna("CLIENTES", "ID", "CÓDIGO", 600));
            listado._ListaColumnas.Add(new objetoColumna("CLIENTES", "NOMBRE", "NOMBRE", 2500));
            listado._ListaColumnas.Add(new objetoColumna("CLIENTES", "IMPORTE", "IMPORTE", 1200));
            objetoColumna provincia = new objetoColumna("CLIENTES", "PROVINCIAS", "PROVINCIA", 1500);
            provincia.TablaExterna = "PROVINCIAS";
            provincia.ColumnaExterna = "NOMBRE";
            listado._ListaColumnas.Add(provincia);
            return listado;
        }
    }
}
