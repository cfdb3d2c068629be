using System;
using System.Drawing;
using System.Windows.Forms;
using Controles;

namespace Ejemplo
{
    // Mantenimiento de clientes con sus contactos, hecho con los controles de datos de la librería
    public class frmClientes : Form
    {
        public Datos datos1 = new Datos();
        public NavegadorDatos navegador = new NavegadorDatos();
        public Solapa solapa = new Solapa();
        public TablaListado tablaClientes = new TablaListado();
        public TablaListado tablaContactos = new TablaListado();
        public Entrada id = new Entrada();
        public Entrada nombre = new Entrada();
        public Entrada fecha = new Entrada();
        public Entrada importe = new Entrada();
        public EntradaCheck activo = new EntradaCheck();
        public EntradaOpciones tipo = new EntradaOpciones();
        public EntradaConsulta provincia = new EntradaConsulta();
        public EntradaArchivo archivo = new EntradaArchivo();
        public Entrada idContacto = new Entrada();
        public Entrada cliente = new Entrada();
        public Entrada nombreContacto = new Entrada();
        public Entrada telefono = new Entrada();
        public Button nuevoContacto = new Button();
        public Button guardarContacto = new Button();
        public Button borrarContacto = new Button();

        public frmClientes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            TabPage tabPage1 = new TabPage("Cliente") { Name = "tabPage1" };
            TabPage tabPage2 = new TabPage("Contactos") { Name = "tabPage2" };
            TabPage tabPage3 = new TabPage("Lista") { Name = "tabPage3" };
            // navegador
            this.navegador._Datos = this.datos1;
            this.navegador.Dock = DockStyle.Top;
            this.navegador.__AntesDeBorrarMaestro += new EventHandler(this.navegador___AntesDeBorrarMaestro);
            // solapa
            this.solapa.Location = new Point(0, 50);
            this.solapa.Size = new Size(640, 370);
            this.solapa.TabPages.AddRange(new TabPage[] { tabPage1, tabPage2, tabPage3 });
            // campos del cliente
            Coloca(tabPage1, this.id, "CÓDIGO", "ID", Entrada.TipoDato.ENTERO, 10, 0);
            this.id._CampoClave = true;
            Coloca(tabPage1, this.nombre, "NOMBRE", "NOMBRE", Entrada.TipoDato.TEXTO, 50, 1);
            this.nombre._Obligatorio = true;
            this.nombre._Mayusculas = true;
            Coloca(tabPage1, this.fecha, "FECHA DE ALTA", "FECHA", Entrada.TipoDato.FECHA, 90, 2);
            Coloca(tabPage1, this.importe, "IMPORTE", "IMPORTE", Entrada.TipoDato.MONEDA, 130, 3);
            this.importe._Decimales = 2;
            this.activo._Columna = "ACTIVO";
            this.activo._Titulo = "ACTIVO";
            this.activo.Name = "activo";
            this.activo.SetBounds(10, 170, 200, 40);
            this.activo.TabIndex = 4;
            this.tipo._Columna = "TIPO";
            this.tipo._Titulo = "TIPO";
            this.tipo._Opciones = new[] { "PARTICULAR", "EMPRESA" };
            this.tipo.Name = "tipo";
            this.tipo.SetBounds(10, 215, 300, 22);
            this.tipo.TabIndex = 5;
            this.provincia._Columna = "PROVINCIAS";
            this.provincia._Titulo = "PROVINCIA";
            this.provincia._Consulta = "SELECT ID, NOMBRE FROM PROVINCIAS";
            this.provincia._ConectadoDatos = true;
            this.provincia._Numerico = true;
            this.provincia._ComponenteDatos = this.datos1;
            this.provincia.Name = "provincia";
            this.provincia.SetBounds(10, 245, 400, 40);
            this.provincia.TabIndex = 6;
            this.archivo._Columna = "ARCHIVO";
            this.archivo._Titulo = "DOCUMENTO";
            this.archivo.Name = "archivo";
            this.archivo.SetBounds(10, 290, 400, 40);
            this.archivo.TabIndex = 7;
            tabPage1.Controls.AddRange(new Control[] { this.activo, this.tipo, this.provincia, this.archivo });
            // contactos (detalle de la barra 0)
            this.tablaContactos.SetBounds(10, 10, 600, 140);
            this.tablaContactos._Tipo = TablaListado.TipoTabla.DETALLE;
            this.tablaContactos.Name = "tablaContactos";
            this.tablaContactos.AllowUserToAddRows = false;
            this.tablaContactos.ReadOnly = true;
            tabPage2.Controls.Add(this.tablaContactos);
            Coloca(tabPage2, this.idContacto, "Nº", "ID", Entrada.TipoDato.ENTERO, 160, 0);
            this.idContacto._CampoClave = true;
            Coloca(tabPage2, this.cliente, "CLIENTE", "CLIENTE", Entrada.TipoDato.ENTERO, 200, 1);
            this.cliente._EsClaveDetalle = true;
            this.cliente._Enabled = false;
            Coloca(tabPage2, this.nombreContacto, "CONTACTO", "NOMBRE", Entrada.TipoDato.TEXTO, 240, 2);
            Coloca(tabPage2, this.telefono, "TELÉFONO", "TELEFONO", Entrada.TipoDato.TEXTO, 280, 3);
            foreach (Entrada detalle in new[] { this.idContacto, this.cliente, this.nombreContacto, this.telefono })
                detalle._Tipo = Entrada.Tipo.DETALLE;
            this.nuevoContacto.Text = "Nuevo contacto";
            this.nuevoContacto.SetBounds(420, 160, 190, 26);
            this.nuevoContacto.Click += (s, e) => this.datos1._nuevodetalle(0);
            this.guardarContacto.Text = "Guardar contacto";
            this.guardarContacto.SetBounds(420, 190, 190, 26);
            this.guardarContacto.Click += new EventHandler(this.guardarContacto_Click);
            this.borrarContacto.Text = "Borrar contacto";
            this.borrarContacto.SetBounds(420, 220, 190, 26);
            this.borrarContacto.Click += (s, e) => this.datos1._BorrarDetalle(0);
            tabPage2.Controls.AddRange(new Control[] { this.nuevoContacto, this.guardarContacto, this.borrarContacto });
            // lista de clientes
            this.tablaClientes.Dock = DockStyle.Fill;
            this.tablaClientes.Name = "tablaClientes";
            this.tablaClientes.AllowUserToAddRows = false;
            this.tablaClientes.ReadOnly = true;
            tabPage3.Controls.Add(this.tablaClientes);
            // datos
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = "CLIENTES";
            this.datos1._Tabla = this.tablaClientes;
            this.datos1._Tipo = Datos.Tipo.MAESTRODETALLE;
            this.datos1._NombreTablaDetalle = "CONTACTOS";
            this.datos1._TablaDetalle = this.tablaContactos;
            this.datos1._ClaveDetalle = "CLIENTE";
            this.datos1._Usuario = VariablesGlobales.Usuario;
            this.datos1.Visible = false;
            // frmClientes
            this.Text = "Clientes";
            this.ClientSize = new Size(640, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.solapa);
            this.Controls.Add(this.navegador);
            this.Controls.Add(this.datos1);
            this.Load += (s, e) => this.datos1._cargadatos();
        }

        private static void Coloca(TabPage pagina, Entrada entrada, string titulo, string columna, Entrada.TipoDato tipoDato, int y, int orden)
        {
            entrada._Titulo = titulo;
            entrada._Columna = columna;
            entrada._TipoDato = tipoDato;
            entrada.Name = columna.ToLower() + pagina.Name;
            entrada.SetBounds(10, y, 400, 38);
            entrada.TabIndex = orden;
            pagina.Controls.Add(entrada);
        }

        private void navegador___AntesDeBorrarMaestro(object sender, EventArgs e)
        {
            this.navegador.NoGuardar = !Funciones.Pantalla.MuestraMensajeSiNo("¿Borrar el cliente " + this.nombre._Valor + "?");
        }

        private void guardarContacto_Click(object sender, EventArgs e)
        {
            if (Funciones.Datos.ExisteRegistro("CONTACTOS", this.idContacto._Valor))
                this.datos1._ActualizarDetalle(0);
            else
                this.datos1._InsertarDetalle(0);
        }
    }
}
