/*
 * A Windows Forms dialog that lists the rows of a SQLite USUARIOS table and lets the user add a
 * row, change a password or delete a row. Loading the form fills the grid. Each change of grid
 * selection copies the selected name into the edit field and blanks the password field. Saving
 * updates the password when the name already exists, inserts a row otherwise, and then reloads the
 * grid. Every helper opens and closes its own connection from the public connection string. Saving
 * and deleting both guard against leaving no row marked '*' in ADMINISTRADOR.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;


namespace Controles.Usuarios
{
    public class frmGestionUsuario : System.Windows.Forms.Form
    {
        /// <summary>
        /// Password input, filled only by typing; it is never loaded from the database.
        /// </summary>
        private Entrada Contrasena;
        private Etiqueta etiqueta2;
        private TablaListado Datos;
        private Etiqueta etiqueta1;
        private Entrada Usuario;
        private Boton Nuevo;
        private Boton Borrar;
        private Boton Guardar;
        /// <summary>
        /// Connection string used by every query method; it has no default, so it must be assigned
        /// before the Load event runs CargaDatos.
        /// </summary>
        public String cadenaConexion;

        ///// <summary>
        ///// Clean up any resources being used.
        ///// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so this branch runs only if something
            // else assigns it; the base call releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Guardar = new Controles.Boton();
            this.Borrar = new Controles.Boton();
            this.Nuevo = new Controles.Boton();
            this.Usuario = new Controles.Entrada();
            this.Contrasena = new Controles.Entrada();
            this.etiqueta2 = new Controles.Etiqueta();
            this.Datos = new Controles.TablaListado();
            this.etiqueta1 = new Controles.Etiqueta();
            ((System.ComponentModel.ISupportInitialize)(this.Datos)).BeginInit();
            this.SuspendLayout();
            // 
            // Guardar
            // 
            this.Guardar._AyudaContextual = null;
            this.Guardar._TextoBoton = "Guardar";
            this.Guardar._TipoBoton = Controles.Boton.Tipo.GUARDAR;
            this.Guardar.Location = new System.Drawing.Point(81, 340);
            this.Guardar.Name = "Guardar";
            this.Guardar.Size = new System.Drawing.Size(74, 45);
            this.Guardar.TabIndex = 4;
            this.Guardar.__AlPulsar += new System.EventHandler(this.Guardar___AlPulsar);
            // 
            // Borrar
            // 
            this.Borrar._AyudaContextual = null;
            this.Borrar._TextoBoton = "Borrar";
            this.Borrar._TipoBoton = Controles.Boton.Tipo.BORRADO;
            this.Borrar.Location = new System.Drawing.Point(161, 340);
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(74, 45);
            this.Borrar.TabIndex = 5;
            this.Borrar.__AlPulsar += new System.EventHandler(this.Borrar___AlPulsar);
            // 
            // Nuevo
            // 
            this.Nuevo._AyudaContextual = null;
            this.Nuevo._TextoBoton = "Nuevo";
            this.Nuevo.Location = new System.Drawing.Point(1, 340);
            this.Nuevo.Name = "Nuevo";
            this.Nuevo.Size = new System.Drawing.Size(74, 45);
            this.Nuevo.TabIndex = 3;
            this.Nuevo.__AlPulsar += new System.EventHandler(this.Nuevo___AlPulsar);
            // 
            // Usuario
            // 
            this.Usuario._Ancho = 0;
            this.Usuario._AyudaContextual = null;
            this.Usuario._Columna = null;
            this.Usuario._Decimales = 0;
            this.Usuario._EsFoco = true;
            this.Usuario._MaxCaracteres = 6;
            this.Usuario._Obligatorio = true;
            this.Usuario._Pdf = null;
            this.Usuario._TablaVisible = false;
            this.Usuario._TextoBloqueo = null;
            this.Usuario._Tipo = Controles.Entrada.Tipo.MAESTRO;
            this.Usuario._TipoDato = Controles.Entrada.TipoDato.TEXTO;
            this.Usuario._Titulo = "Usuario:";
            this.Usuario._ValorPorDefecto = null;
            this.Usuario.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Usuario.Location = new System.Drawing.Point(1, 298);
            this.Usuario.Name = "Usuario";
            this.Usuario.Size = new System.Drawing.Size(114, 36);
            this.Usuario.TabIndex = 0;
            // 
            // Contrasena
            // 
            this.Contrasena._Ancho = 0;
            this.Contrasena._AyudaContextual = null;
            this.Contrasena._Columna = "NOMBRE";
            this.Contrasena._Decimales = 0;
            this.Contrasena._EsFoco = true;
            this.Contrasena._EsPassword = true;
            this.Contrasena._MaxCaracteres = 6;
            this.Contrasena._Obligatorio = true;
            this.Contrasena._Pdf = null;
            this.Contrasena._TablaVisible = false;
            this.Contrasena._TextoBloqueo = null;
            this.Contrasena._Tipo = Controles.Entrada.Tipo.MAESTRO;
            this.Contrasena._TipoDato = Controles.Entrada.TipoDato.TEXTO;
            this.Contrasena._Titulo = "Contraseña";
            this.Contrasena._ValorPorDefecto = null;
            this.Contrasena.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Contrasena.Location = new System.Drawing.Point(121, 298);
            this.Contrasena.Name = "Contrasena";
            this.Contrasena.Size = new System.Drawing.Size(114, 36);
            this.Contrasena.TabIndex = 1;
            // 
            // etiqueta2
            // 
            this.etiqueta2._Titulo = "Edición de registros";
            this.etiqueta2.Location = new System.Drawing.Point(1, 275);
            this.etiqueta2.Name = "etiqueta2";
            this.etiqueta2.Size = new System.Drawing.Size(234, 17);
            this.etiqueta2.TabIndex = 29;
            // 
            // Datos
            // 
            this.Datos._Formulario = null;
            this.Datos._Tipo = Controles.TablaListado.TipoTabla.MAESTRO;
            this.Datos._Titulo = null;
            this.Datos.AllowUserToAddRows = false;
            this.Datos.AllowUserToDeleteRows = false;
            this.Datos.AllowUserToOrderColumns = true;
            this.Datos.AllowUserToResizeColumns = false;
            this.Datos.AllowUserToResizeRows = false;
            this.Datos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Datos.DefaultCellStyle = dataGridViewCellStyle1;
            this.Datos.Location = new System.Drawing.Point(1, 18);
            this.Datos.MultiSelect = false;
            this.Datos.Name = "Datos";
            this.Datos.ReadOnly = true;
            this.Datos.RowHeadersWidth = 30;
            this.Datos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Datos.Size = new System.Drawing.Size(234, 251);
            this.Datos.TabIndex = 28;
            this.Datos.TabStop = false;
            this.Datos.SelectionChanged += new System.EventHandler(this.Datos_SelectionChanged);
            // 
            // etiqueta1
            // 
            this.etiqueta1._Titulo = "Selección de registros";
            this.etiqueta1.Location = new System.Drawing.Point(1, 3);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(234, 17);
            this.etiqueta1.TabIndex = 27;
            // 
            // frmGestionUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(238, 393);
            this.Controls.Add(this.Guardar);
            this.Controls.Add(this.Borrar);
            this.Controls.Add(this.Nuevo);
            this.Controls.Add(this.Usuario);
            this.Controls.Add(this.Contrasena);
            this.Controls.Add(this.etiqueta2);
            this.Controls.Add(this.Datos);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestionUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión de usuarios";
            this.Load += new System.EventHandler(this.frmGestionUsuario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Datos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public frmGestionUsuario()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frmGestionUsuario_Load(object sender, System.EventArgs e)
        {
            CargaDatos();
        }
        private void CargaDatos()
        {
          
            // A fresh connection is used for this read, and the reader and connection are closed
            // before binding, so the grid holds only the in-memory list.
            SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
            conexion.Open();
            String SQLcommand = "SELECT USUARIO,CONTRASENA,ADMINISTRADOR FROM USUARIOS";
            SQLiteCommand cm = new SQLiteCommand(SQLcommand, conexion);
            SQLiteDataReader reader = cm.ExecuteReader();
            List<oUsuarioGestion> lista = new List<oUsuarioGestion>();
            while (reader.Read())
            {

                // Values are trimmed so padded column text displays and compares without trailing
                // spaces; a NULL field becomes an empty string through ToString.
                lista.Add(new oUsuarioGestion(reader[0].ToString().Trim(), reader[1].ToString().Trim(), reader[2].ToString().Trim()));
               
            }
            reader.Close();
            conexion.Close();
           // Binding can raise SelectionChanged, which runs CargaDatosDetalle for whichever row
           // becomes selected.
           Datos.DataSource =lista;
           // Hides the second and third bound columns, leaving only the first visible;
           // CargaDatosDetalle reads its lookup key from that same first cell.
           Datos.Columns[1].Visible =false;
           Datos.Columns[2].Visible = false;
        }
        private void CargaDatosDetalle()
        {
            SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
            try
            {
                conexion.Open();
                String SQLcommand = "SELECT USUARIO,CONTRASENA,ADMINISTRADOR FROM USUARIOS WHERE USUARIO=@usuario";

                SQLiteCommand cm = new SQLiteCommand(SQLcommand, conexion);
                // The key comes from the first cell of the first selected row; with no selected
                // row, SelectedRows[0] throws and the catch below ends the method.
                cm.Parameters.AddWithValue("@usuario", Convert.ToString(Datos.Rows[Datos.SelectedRows[0].Index].Cells[0].Value));
                SQLiteDataReader reader = cm.ExecuteReader();
            
                while (reader.Read())
                {
                   
                        Usuario._Valor = reader[0].ToString();
                        // The password field is blanked rather than filled, so a later save writes
                        // whatever is typed there.
                        Contrasena._Valor = "";
                   
                }
                reader.Close();
                conexion.Close();
            }
            catch
            {
                // Any failure is swallowed after closing the connection; no message is shown.
                conexion.Close();
            }

        }
        /// <summary>
        /// Returns true when at least one row has the trimmed name; an unknown name yields false.
        /// </summary>
        private bool ExisteUsuario(String Usuario)
        {
            bool existe = false;
            SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
            conexion.Open();
            String SQLcommand = "SELECT USUARIO FROM USUARIOS WHERE USUARIO=@usuario";
            SQLiteCommand cm = new SQLiteCommand(SQLcommand, conexion);
            cm.Parameters.AddWithValue("@usuario", Usuario.Trim());
            SQLiteDataReader reader = cm.ExecuteReader();
            if (reader.Read())
            {
                existe = true;
            }
            reader.Close();
            conexion.Close();
            return existe;
 
        }
        /// <summary>
        /// Counts every row; the result stays 0 if the query returns no row, and the scalar passes
        /// through Funciones.Valoraciones.Valorar to become an int.
        /// </summary>
        private int NumeroUsuariosTotales()
        {
            int Numero = 0;
            SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
            conexion.Open();
            String SQLcommand = "SELECT COUNT(*) FROM USUARIOS";
            SQLiteCommand cm = new SQLiteCommand(SQLcommand, conexion);
            SQLiteDataReader reader = cm.ExecuteReader();
            if (reader.Read())
            {
                Numero = Funciones.Valoraciones.Valorar(reader[0]);
            }
            reader.Close();
            conexion.Close();
            return Numero;
        }
        private int NumeroUsuariosAdministrador()
        {
            int Numero = 0;
            SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
            conexion.Open();
            // An administrator is a row whose ADMINISTRADOR is exactly '*'; any other value is not
            // counted.
            String SQLcommand = "SELECT COUNT(*) FROM USUARIOS WHERE ADMINISTRADOR='*'";
            SQLiteCommand cm = new SQLiteCommand(SQLcommand, conexion);
            SQLiteDataReader reader = cm.ExecuteReader();
            if (reader.Read())
            {
                Numero = Funciones.Valoraciones.Valorar(reader[0]);
            }
            reader.Close();
            conexion.Close();
            return Numero;
        }

        /// <summary>
        /// Same '*' test as NumeroUsuariosAdministrador, but for one trimmed name.
        /// </summary>
        private bool EsAdministrador(String Usuario)
        {
            bool administrador = false;
            SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
            conexion.Open();
            String SQLcommand = "SELECT USUARIO FROM USUARIOS WHERE USUARIO=@usuario AND ADMINISTRADOR='*'";
            SQLiteCommand cm = new SQLiteCommand(SQLcommand, conexion);
            cm.Parameters.AddWithValue("@usuario", Usuario.Trim());
            SQLiteDataReader reader = cm.ExecuteReader();
            if (reader.Read())
            {
                administrador = true;
            }
            reader.Close();
            conexion.Close();
            return administrador;
        }

        private void Datos_SelectionChanged(object sender, System.EventArgs e)
        {
            CargaDatosDetalle();
        }

        /// <summary>
        /// Only clears the inputs; nothing is written until Guardar, which inserts when the typed
        /// name does not already exist.
        /// </summary>
        private void Nuevo___AlPulsar(object sender, System.EventArgs e)
        {
            Usuario._Valor = "";
            Contrasena._Valor = "";
        }

        private void Guardar___AlPulsar(object sender, System.EventArgs e)
        {
            // This connection stays open while ExisteUsuario and NumeroUsuariosAdministrador open
            // their own.
            SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
            conexion.Open();
            String SQLcommand="";
            SQLiteCommand cm;

            // The existence test picks update or insert, so saving a name that already exists
            // never adds a second row for it.
            if (ExisteUsuario(Usuario._Valor))
            {
                SQLcommand = "UPDATE USUARIOS SET CONTRASENA=@contrasena WHERE USUARIO=@usuario";
                cm = new SQLiteCommand(SQLcommand, conexion);
                cm.Parameters.AddWithValue("@contrasena", Funciones.Encriptacion.EncriptaContrasena(Contrasena._Valor));
                cm.Parameters.AddWithValue("@usuario", Usuario._Valor.Trim());
                cm.ExecuteNonQuery();
                // The update leaves ADMINISTRADOR untouched, so this count is zero only if no '*'
                // row existed before; the edited user is then marked '*'. For example, a single
                // user with an empty mark becomes an administrator.
                if (NumeroUsuariosAdministrador() == 0)
                {
                     Funciones.Pantalla.MuestraMensaje("No se puede tener 0 usuarios administrador, se procede a revertir el proceso");
                     SQLcommand = "UPDATE USUARIOS SET ADMINISTRADOR='*' WHERE USUARIO=@usuario";
                    cm = new SQLiteCommand(SQLcommand, conexion);
                    cm.Parameters.AddWithValue("@usuario", Usuario._Valor.Trim());
                    cm.ExecuteNonQuery();
                }
                else
                {
                    Funciones.Pantalla.MuestraMensaje("Usuario modificado");
                }

            }
            else
            {
                // The new ID comes from Funciones.Datos.UltimoIndice; the insert sets no
                // ADMINISTRADOR value.
                String indice = Funciones.Datos.UltimoIndice("USUARIOS");
                SQLcommand = "INSERT INTO USUARIOS(ID,USUARIO,CONTRASENA) VALUES(@id,@usuario,@contrasena)";
                cm = new SQLiteCommand(SQLcommand, conexion);
                cm.Parameters.AddWithValue("@id", indice.Trim());
                cm.Parameters.AddWithValue("@usuario", Usuario._Valor.Trim());
                cm.Parameters.AddWithValue("@contrasena", Funciones.Encriptacion.EncriptaContrasena(Contrasena._Valor.Trim()));
                cm.ExecuteNonQuery();
                Funciones.Pantalla.MuestraMensaje("Usuario insertado");
            }
            
            conexion.Close();
            // Reloading after closing rebinds the grid, which can trigger the detail load again.
            CargaDatos();
        }

        private void Borrar___AlPulsar(object sender, System.EventArgs e)
        {
            // Both counts are taken before anything is deleted.
            int NumeroUsuarios = NumeroUsuariosTotales();
            int NumeroUsuariosAdmin=NumeroUsuariosAdministrador();
            // Deletes only when more than one user exists and either another administrator remains
            // or the target is not one. Example: 3 users with 1 administrator, and the target is
            // that administrator. 3>1 holds, 1>1 fails and EsAdministrador is true, so the next
            // branch shows a message instead.
            if(NumeroUsuarios>1 && (NumeroUsuariosAdmin>1 || !EsAdministrador(Usuario._Valor)))
            {
               
                SQLiteConnection conexion = new SQLiteConnection(cadenaConexion);
               conexion.Open();
                String SQLcommand = "DELETE FROM USUARIOS WHERE USUARIO=@usuario";
                SQLiteCommand cm = new SQLiteCommand(SQLcommand, conexion);
                // Deletes by the name in the edit field, not by the grid selection.
                cm.Parameters.AddWithValue("@usuario", Usuario._Valor.Trim());
                cm.ExecuteNonQuery();
                Funciones.Pantalla.MuestraMensaje("Usuario eliminado");
                conexion.Close();
                CargaDatos();
            }
            else if (NumeroUsuarios>1)
            {
                Funciones.Pantalla.MuestraMensaje("No se puede tener 0 usuarios administrador");
            }
            else
            {
                // Reached when at most one user row exists, whatever its administrator mark.
                Funciones.Pantalla.MuestraMensaje("No es posible eliminar este usuario, ya que debe existir al menos un usuario activo");
            }
        }
   
    }

 
}
