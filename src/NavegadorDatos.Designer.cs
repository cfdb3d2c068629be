using Listado = Controles.Listados.ControlListado;

using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing;
namespace Controles
{
    partial class NavegadorDatos
    {
        private ToolStripButton toolStripListado;
        private ToolStripButton Avanzado;
        private ToolStrip toolStrip1;
        public ToolStripButton tlsPrimero;
        public ToolStripButton tlsSiguiente;
        public ToolStripButton tlsAnterior;
        public ToolStripButton tlsUltimo;
        public ToolStripButton tlsActualizar;
        public ToolStripButton tlsNuevo;
        public ToolStripButton tlsGuardar;
        public ToolStripButton tlsBorrar;
        private ToolStripButton Buscar;
        private ToolStripButton Filtrar;
        private ToolStripButton toolStripButton2;
        public enum Tipo
        { 
            NORMAL, 
            DETALLE
        }

        private System.ComponentModel.IContainer components = null;

        public NavegadorDatos()
        {
            InitializeComponent();
            _Listado = new Listado();
            
            tlsPrimero.Text = "Primero";
            tlsAnterior.Text = "Anterior";
            tlsSiguiente.Text = "Siguiente";
            tlsUltimo.Text = "Último";
            tlsActualizar.Text = "Refrescar";
            tlsNuevo.Text = "Nuevo";
            tlsGuardar.Text = "Guardar";
            tlsBorrar.Text = "Borrar";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tlsPrimero = new System.Windows.Forms.ToolStripButton();
            this.tlsSiguiente = new System.Windows.Forms.ToolStripButton();
            this.tlsAnterior = new System.Windows.Forms.ToolStripButton();
            this.tlsUltimo = new System.Windows.Forms.ToolStripButton();
            this.tlsActualizar = new System.Windows.Forms.ToolStripButton();
            this.tlsNuevo = new System.Windows.Forms.ToolStripButton();
            this.tlsGuardar = new System.Windows.Forms.ToolStripButton();
            this.tlsBorrar = new System.Windows.Forms.ToolStripButton();           
            this.toolStripListado = new System.Windows.Forms.ToolStripButton();
            this.Avanzado = new System.Windows.Forms.ToolStripButton();
            
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Buscar = new System.Windows.Forms.ToolStripButton();
            this.Filtrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsPrimero
            // 
            this.tlsPrimero.AutoSize = false;
            this.tlsPrimero.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsPrimero.ForeColor = System.Drawing.Color.White;
            this.tlsPrimero.Image = global::Controles.Properties.Resources.primero;
            this.tlsPrimero.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPrimero.Name = "tlsPrimero";
            this.tlsPrimero.Size = new System.Drawing.Size(55, 45);
            this.tlsPrimero.Text = "Primero";
            this.tlsPrimero.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsPrimero.ToolTipText = "Primer registro";
            this.tlsPrimero.Click += new System.EventHandler(this.tlsPrimero_Click);
            // 
            // tlsSiguiente
            // 
            this.tlsSiguiente.AutoSize = false;
            this.tlsSiguiente.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsSiguiente.ForeColor = System.Drawing.Color.White;
            this.tlsSiguiente.Image = global::Controles.Properties.Resources.siguiente;
            this.tlsSiguiente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsSiguiente.Name = "tlsSiguiente";
            this.tlsSiguiente.Size = new System.Drawing.Size(55, 45);
            this.tlsSiguiente.Text = "Siguiente";
            this.tlsSiguiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsSiguiente.ToolTipText = "Registro siguiente";
            this.tlsSiguiente.Click += new System.EventHandler(this.tlsSiguiente_Click);
            // 
            // tlsAnterior
            // 
            this.tlsAnterior.AutoSize = false;
            this.tlsAnterior.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsAnterior.ForeColor = System.Drawing.Color.White;
            this.tlsAnterior.Image = global::Controles.Properties.Resources.anterior;
            this.tlsAnterior.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsAnterior.Name = "tlsAnterior";
            this.tlsAnterior.Size = new System.Drawing.Size(55, 45);
            this.tlsAnterior.Text = "Anterior";
            this.tlsAnterior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsAnterior.ToolTipText = "Registro anterior";
            this.tlsAnterior.Click += new System.EventHandler(this.tlsAnterior_Click);
            // 
            // tlsUltimo
            // 
            this.tlsUltimo.AutoSize = false;
            this.tlsUltimo.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsUltimo.ForeColor = System.Drawing.Color.White;
            this.tlsUltimo.Image = global::Controles.Properties.Resources.ultimo;
            this.tlsUltimo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsUltimo.Name = "tlsUltimo";
            this.tlsUltimo.Size = new System.Drawing.Size(55, 45);
            this.tlsUltimo.Text = "Último";
            this.tlsUltimo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsUltimo.ToolTipText = "Último registro";
            this.tlsUltimo.Click += new System.EventHandler(this.tlsUltimo_Click);
            // 
            // tlsActualizar
            // 
            this.tlsActualizar.AutoSize = false;
            this.tlsActualizar.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsActualizar.ForeColor = System.Drawing.Color.White;
            this.tlsActualizar.Image = global::Controles.Properties.Resources.refrescar;
            this.tlsActualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsActualizar.Name = "tlsActualizar";
            this.tlsActualizar.Size = new System.Drawing.Size(55, 45);
            this.tlsActualizar.Text = "Refrescar";
            this.tlsActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsActualizar.ToolTipText = "Refrescar los datos";
            this.tlsActualizar.Click += new System.EventHandler(this.tlsActualizar_Click);
            // 
            // tlsNuevo
            // 
            this.tlsNuevo.AutoSize = false;
            this.tlsNuevo.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsNuevo.ForeColor = System.Drawing.Color.White;
            this.tlsNuevo.Image = global::Controles.Properties.Resources.nuevo;
            this.tlsNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsNuevo.Name = "tlsNuevo";
            this.tlsNuevo.Size = new System.Drawing.Size(60, 45);
            this.tlsNuevo.Text = "Nuevo";
            this.tlsNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsNuevo.ToolTipText = "Nuevo registro";
            this.tlsNuevo.Click += new System.EventHandler(this.tlsNuevo_Click);
            // 
            // tlsGuardar
            // 
            this.tlsGuardar.AutoSize = false;
            this.tlsGuardar.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsGuardar.ForeColor = System.Drawing.Color.White;
            this.tlsGuardar.Image = global::Controles.Properties.Resources.guardar;
            this.tlsGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsGuardar.Name = "tlsGuardar";
            this.tlsGuardar.Size = new System.Drawing.Size(67, 45);
            this.tlsGuardar.Text = "Guardar";
            this.tlsGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsGuardar.ToolTipText = "Guardar registro";
            this.tlsGuardar.Click += new System.EventHandler(this.tlsGuardar_Click);
            // 
            // tlsBorrar
            // 
            this.tlsBorrar.AutoSize = false;
            this.tlsBorrar.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsBorrar.ForeColor = System.Drawing.Color.White;
            this.tlsBorrar.Image = global::Controles.Properties.Resources.borrar;
            this.tlsBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBorrar.Name = "tlsBorrar";
            this.tlsBorrar.Size = new System.Drawing.Size(55, 45);
            this.tlsBorrar.Text = "Borrar";
            this.tlsBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsBorrar.ToolTipText = "Borrar registro";
            this.tlsBorrar.Click += new System.EventHandler(this.tlsBorrar_Click);
            // 
            // toolStripListado
            // 
            this.toolStripListado.AutoSize = false;
            this.toolStripListado.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripListado.ForeColor = System.Drawing.Color.White;
            this.toolStripListado.Image = global::Controles.Properties.Resources.listado;
            this.toolStripListado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripListado.Name = "toolStripListado";
            this.toolStripListado.Size = new System.Drawing.Size(55, 45);
            this.toolStripListado.Text = "Listado";
            this.toolStripListado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripListado.ToolTipText = "Listado avanzado";
            this.toolStripListado.Visible = false;
            this.toolStripListado.Click += new System.EventHandler(this.toolStripListado_Click);
            // 
            // Avanzado
            // 
            this.Avanzado.AutoSize = false;
            this.Avanzado.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avanzado.ForeColor = System.Drawing.Color.White;
            this.Avanzado.Image = global::Controles.Properties.Resources.listado;
            this.Avanzado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Avanzado.Name = "Avanzado";
            this.Avanzado.Size = new System.Drawing.Size(55, 45);
            this.Avanzado.Text = "Avanzado";
            this.Avanzado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Avanzado.ToolTipText = "Listado avanzado";
            this.Avanzado.Visible = false;
            this.Avanzado.Click += new System.EventHandler(this.Avanzado_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.DarkGray;
            this.toolStrip1.BackgroundImage = global::Controles.Properties.Resources.BarraFondo;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsPrimero,
            this.tlsAnterior,
            this.tlsSiguiente,
            this.tlsUltimo,
            this.tlsActualizar,
            this.tlsNuevo,
            this.tlsGuardar,
            this.tlsBorrar,            
            this.toolStripListado,
            this.Avanzado,
            this.Buscar,
            this.Filtrar,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(891, 48);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Buscar
            // 
            this.Buscar.AutoSize = false;
            this.Buscar.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buscar.ForeColor = System.Drawing.Color.White;
            this.Buscar.Image = global::Controles.Properties.Resources.Buscar;
            this.Buscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(55, 45);
            this.Buscar.Text = "Buscar";
            this.Buscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Buscar.ToolTipText = "Buscar registro";
            this.Buscar.Visible = false;
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // Filtrar
            // 
            this.Filtrar.AutoSize = false;
            this.Filtrar.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Filtrar.ForeColor = System.Drawing.Color.White;
            this.Filtrar.Image = global::Controles.Properties.Resources.Buscar;
            this.Filtrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Filtrar.Name = "Filtrar";
            this.Filtrar.Size = new System.Drawing.Size(55, 45);
            this.Filtrar.Text = "Filtrar";
            this.Filtrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Filtrar.ToolTipText = "Filtrar datos";
            this.Filtrar.Visible = false;
            this.Filtrar.Click += new System.EventHandler(this.Filtrar_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.Font = new System.Drawing.Font("Arial", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.White;
            this.toolStripButton2.Image = global::Controles.Properties.Resources.messagebox_info;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(35, 45);
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ayuda de esta pantalla";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // NavegadorDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = global::Controles.Properties.Resources.BarraFondo;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.toolStrip1);
            this.Name = "NavegadorDatos";
            this.Size = new System.Drawing.Size(859, 48);
            this.Resize += new System.EventHandler(this.NavegadorDatos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

       
        public BindingSource bindingSource1;

        #region Diseñador de controles
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList;

            /// <summary>
            /// Đã ghi đè danh sách tùy ý thứ tự thao tác riêng của bộ thiết kế
            /// </summary>
            /// <returns>Danh sách hành động</returns>
            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    if (null == actionList)
                    {
                        actionList = new DesignerActionListCollection();
                        actionList.Add(new ControlActionList(this.Component));
                    }
                    return actionList;
                }
            }
        }

        /// <summary>
        /// Tùy chỉnh nội dung danh sách quản lý tác vụ
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            private DesignerActionUIService designerActionUISvc = null;
            private NavegadorDatos componente;

            public ControlActionList(IComponent component)
                : base(component)
            {
                componente = component as NavegadorDatos;
                designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }

            // Đăng ký cho thuộc tính này
            public Datos _Datos
            {
                get { return componente._Datos; }
                set
                {
                    GetPropertyByName("_Datos").SetValue(componente, value);
                    // Activity registration property value change
                    designerActionUISvc.Refresh(Component);
                }
            }
            public Tipo _Tipo
            {
                get { return componente._Tipo; }
                set
                {
                    GetPropertyByName("_Tipo").SetValue(componente, value);
                    // Activity registration property value change
                    designerActionUISvc.Refresh(Component);
                }
            }
            /// <summary>
            /// Nhận thuộc tính của tên attribute thông qua thuộc tính TypeDescriptor
            /// </summary>
            /// <param name="propName">Tên của thuộc tính</param>
            private PropertyDescriptor GetPropertyByName(string propName)
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(componente)[propName];
                if (null == prop)
                    throw new ArgumentException("Propiedad del componente no encontrado!", propName);
                else
                    return prop;
            }
            /// <summary>
            ///  Từ điển danh sách thao tác của thao tác thiết kế điều khiển có
            /// </summary>
            /// <returns>Nhóm hành động</returns>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();

                items.Add(new DesignerActionHeaderItem("Enlace"));
                items.Add(new DesignerActionHeaderItem("Datos"));
                items.Add(new DesignerActionHeaderItem("Información"));

                items.Add(new DesignerActionPropertyItem("_Datos", "Componente datos:", "Enlace", "Componente datos al que está asociado"));
                items.Add(new DesignerActionPropertyItem("_Tipo", "Tipo:", "Datos", "Obtiene o establece si es maestro o detalle"));

                StringBuilder posicion = new StringBuilder("Posición: ");
                posicion.Append(componente.Location);

                StringBuilder Tamaño = new StringBuilder("Tamaño: ");
                Tamaño.Append(componente.Size);

                items.Add(new DesignerActionTextItem(posicion.ToString(), "Información"));
                items.Add(new DesignerActionTextItem(Tamaño.ToString(), "Información"));
                return items;
            }
        }
        #endregion
    }
}
