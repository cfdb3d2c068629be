using System;
using System.Drawing;
using System.Windows.Forms;
using Controles;
using Controles.AcercaDe;
using Controles.Activaciones;
using Controles.CopiasSeguridad;
using Controles.Envios;
using Controles.Idiomas;
using Controles.Informacion;
using Controles.Listados;
using Controles.NuevaBaseDatos;
using Controles.Usuarios;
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
            archivo.DropDownItems.Add("Clientes", null, (s, e) => new frmClientes().ShowDialog());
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
            ToolStripMenuItem herramientas = new ToolStripMenuItem("Herramientas");
            herramientas.DropDownItems.Add("Usuarios", null, (s, e) => new frmGestionUsuario { cadenaConexion = VariablesGlobales.CadenaConexion }.ShowDialog());
            herramientas.DropDownItems.Add("Información de la base de datos", null, (s, e) => new frmInformacionBD().ShowDialog());
            herramientas.DropDownItems.Add("Nueva base de datos", null, (s, e) => new frmNuevaBD { EsLocal = true }.ShowDialog());
            herramientas.DropDownItems.Add("Restaurar una copia", null, (s, e) => new frmRestauracionCopias().ShowDialog());
            herramientas.DropDownItems.Add("Idioma", null, (s, e) => new frmSeleccionIdioma().ShowDialog());
            herramientas.DropDownItems.Add("Catálogo de imágenes", null, (s, e) => Catalogo().ShowDialog());
            herramientas.DropDownItems.Add("Enviar correo de prueba", null, (s, e) =>
            {
                Correo correo = new Correo();
                correo.ListaCorreo.Add(new oCorreo(Funciones.Archivos.LeeFicheroTextoACadena(Funciones.Archivos.DirectorioAplicacion() + "config.fst").Trim(),
                    "Prueba de " + Funciones.Aplicacion.NombreAplicacion(), "Correo de prueba enviado por el control Correo."));
                correo._IniciarEnvio();
            });
            herramientas.DropDownItems.Add("Informar de un error", null, (s, e) => Funciones.Sistema.NotificaError(new Exception("Error de prueba del ejemplo"), ""));
            ToolStripMenuItem ayuda = new ToolStripMenuItem("Ayuda");
            ayuda.DropDownItems.Add("Comprar", null, (s, e) => Funciones.Pantalla.AbrePantallaCompraLimitaciones("", "La versión de demostración admite 20 clientes."));
            ayuda.DropDownItems.Add("Activar", null, (s, e) => new frmActivacion { nombrecortoaplicacion = Funciones.Aplicacion.NombreCortoAplicacion() }.ShowDialog());
            ayuda.DropDownItems.Add("Enviar una consulta", null, (s, e) => new frmEnvioConsulta().ShowDialog());
            ayuda.DropDownItems.Add("Acerca de", null, (s, e) => new frmAcercaDe().ShowDialog());
            menu.Items.Add(archivo);
            menu.Items.Add(informes);
            menu.Items.Add(herramientas);
            menu.Items.Add(ayuda);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        // Imágenes del catálogo por código y botones de cada tipo
        public static Form Catalogo()
        {
            Form catalogo = new Form { Text = "Catálogo de imágenes", ClientSize = new Size(420, 200), StartPosition = FormStartPosition.CenterParent };
            int[] codigos = { 0, -1, 1, 251, 501, 751, 1001 };
            for (int i = 0; i < codigos.Length; i++)
                catalogo.Controls.Add(new Icono { _Codigo = codigos[i], Location = new Point(10 + i * 56, 10), Size = new Size(48, 48) });
            catalogo.Controls.Add(new Boton { _TextoBoton = "Guardar", _TipoBoton = Boton.Tipo.GUARDAR, Location = new Point(10, 80), Size = new Size(120, 40) });
            catalogo.Controls.Add(new PictureBox { Image = Funciones.Pantalla.DevuelveImagen(Imagen.Tipo.BORRADO), Location = new Point(150, 80), Size = new Size(32, 32) });
            return catalogo;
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
