/*
 * Edits a list of strings shown in a ListBox: the text box holds the selected item, the side
 * buttons add, delete and move items, and the save button writes the text back. Every change is
 * made on lstDatos first, and CargaElementos then rebuilds _Elementos from it, so _Elementos
 * mirrors the box after each action. The field cabeceraactiva holds the selected index, or -2
 * while a new item is being typed. Add, Delete and the move buttons stay disabled until save or
 * cancel ends that mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Controles
{
    public partial class Lista : UserControl
    {
        /// <summary>
        /// CargaElementos assigns a new list after each edit, so a reference taken earlier does not
        /// see later changes.
        /// </summary>
        public List<string> _Elementos
        {
            get { return elementos; }
            set { elementos = value; }
        }

        public string _Titulo
        {
            get { return etiqueta.Text; }
            set { etiqueta.Text = value; }
        }

        /// <summary>
        /// Holds the index of the item being edited, or -2 when the text box holds a new item that
        /// save should append.
        /// </summary>
        int cabeceraactiva = 0;
        private List<string> elementos;

        public Lista()
        {
            InitializeComponent();
            _Elementos = new List<string>();
            elementos = new List<string>();
        }

        private void Lista_Load(object sender, EventArgs e)
        {
            if (elementos == null) elementos = new List<string>();
            this.Redibuja();
            this.Lista_Resize(null, null);
        }

        /// <summary>
        /// Call after assigning _Elementos to refill the box. It selects the first item and loads
        /// it into the text box, and leaves the box as it is when _Elementos is null.
        /// </summary>
        public void Redibuja()
        {
            if (_Elementos != null)
            {
                lstDatos.Items.Clear();
                foreach (string el in _Elementos)
                    lstDatos.Items.Add(el);
            }

            if (lstDatos.Items.Count > 0)
            {
                lstDatos.SelectedIndex = 0;
                txtElemento.Text = lstDatos.Items[lstDatos.SelectedIndex].ToString();
                cabeceraactiva = lstDatos.SelectedIndex;
            }
        }
     
        /// <summary>
        /// Swaps the selected item with the one above it and keeps the selection on the moved item.
        /// Index 0 or no selection changes nothing. For example, A,B,C with C selected becomes
        /// A,C,B with index 1 selected.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int ind = lstDatos.SelectedIndex;
            string t1 = "";
            string t2 = "";

            if (ind > 0)
            {
                t1 = lstDatos.Items[ind].ToString();
                t2 = lstDatos.Items[ind - 1].ToString();

                lstDatos.Items[ind] = t2;
                lstDatos.Items[ind - 1] = t1;
                lstDatos.SelectedIndex--;
                txtElemento.Text = lstDatos.Items[lstDatos.SelectedIndex].ToString();
                cabeceraactiva = lstDatos.SelectedIndex;
            }

            CargaElementos();
        }

        /// <summary>
        /// Leaves add mode without adding anything and selects the last item.
        /// </summary>
        private void butCancelar_Click(object sender, EventArgs e)
        {
            txtElemento.Text = "";
            butCancelar.Enabled = false;
            butAnadir.Enabled = true;
            butBorrar.Enabled = true;
            butSubir.Enabled = true;
            butBajar.Enabled = true;
            if (lstDatos.Items.Count > 0)
            {
                lstDatos.SelectedIndex = lstDatos.Items.Count - 1;
                cabeceraactiva = lstDatos.SelectedIndex;
                txtElemento.Text = lstDatos.Items[lstDatos.SelectedIndex].ToString();
            }
        }

        private void CargaElementos()
        {
            _Elementos = new List<string>();
            for (int i = 0; i < lstDatos.Items.Count; i++)
            {
                _Elementos.Add(lstDatos.Items[i].ToString());
            }
        }

        /// <summary>
        /// When cabeceraactiva is -2, or nothing is selected, the text is appended and becomes the
        /// selection; otherwise it overwrites the selected item.
        /// </summary>
        private void butGuardar_Click(object sender, EventArgs e)
        {
            if (cabeceraactiva == -2 || lstDatos.SelectedIndex == -1)
            {
                lstDatos.Items.Add(txtElemento.Text);
                if (lstDatos.Items.Count > 0)
                {
                    lstDatos.SelectedIndex = lstDatos.Items.Count - 1;
                    cabeceraactiva = lstDatos.SelectedIndex;
                }
                butCancelar.Enabled = false;
                butAnadir.Enabled = true;
                butBorrar.Enabled = true;
                butSubir.Enabled = true;
                butBajar.Enabled = true;
            }
            else
            {
                lstDatos.Items[lstDatos.SelectedIndex] = txtElemento.Text;
                butCancelar.Enabled = false;
                butAnadir.Enabled = true;
                butBorrar.Enabled = true;
                butSubir.Enabled = true;
                butBajar.Enabled = true;
            }
            CargaElementos();
        }

        /// <summary>
        /// After a delete, the last remaining item is selected, not the neighbour of the one
        /// removed.
        /// </summary>
        private void butCabecerasBorrar_Click(object sender, EventArgs e)
        {
            // borrar
            if (lstDatos.SelectedIndex != -1)
            {
                lstDatos.Items.RemoveAt(lstDatos.SelectedIndex);
                txtElemento.Text = "";
                if (lstDatos.Items.Count > 0)
                {
                    lstDatos.SelectedIndex = lstDatos.Items.Count - 1;
                    cabeceraactiva = lstDatos.SelectedIndex;
                }
            }
            CargaElementos();
        }

        /// <summary>
        /// Add mode starts with or without a selection, so an empty list can get its first item.
        /// </summary>
        private void butCabecerasAnadir_Click(object sender, EventArgs e)
        {
            txtElemento.Text = "";
            cabeceraactiva = -2;
            butCancelar.Enabled = true;
            butAnadir.Enabled = false;
            butBorrar.Enabled = false;
            butSubir.Enabled = false;
            butBajar.Enabled = false;
        }

        /// <summary>
        /// Works like move up in the other direction; the last item or no selection changes
        /// nothing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int ind = lstDatos.SelectedIndex;
            string t1 = "";
            string t2 = "";

            if (ind >= 0 && ind < lstDatos.Items.Count - 1)
            {
                t1 = lstDatos.Items[ind].ToString();
                t2 = lstDatos.Items[ind + 1].ToString();

                lstDatos.Items[ind] = t2;
                lstDatos.Items[ind + 1] = t1;
                lstDatos.SelectedIndex++;
                txtElemento.Text = lstDatos.Items[lstDatos.SelectedIndex].ToString();
                cabeceraactiva = lstDatos.SelectedIndex;
            }

            CargaElementos();
        }

        /// <summary>
        /// The designer size of 94 by 139 is the minimum. Any extra width and height go to the list
        /// box, and the buttons, label and text box shift by the same amounts. For example, at 194
        /// by 189 the extra is 100 and 50, so the list box becomes 172 wide and 138 tall, and the
        /// side buttons move to x 172.
        /// </summary>
        private void Lista_Resize(object sender, EventArgs e)
        {
            int ancho = 94;
            int alto = 139;
            if (this.Height < alto)
                this.Height = alto;
            if (this.Width < ancho)
                this.Width = ancho;
            int anchoExtra = this.Width - ancho;
            int altoExtra = this.Height - alto;

            // dimensiones
            lstDatos.Height = 88 + altoExtra;
            lstDatos.Width = 72 + anchoExtra;

            // localización
            butAnadir.Left = 72 + anchoExtra;
            butBorrar.Left = 72 + anchoExtra;
            butSubir.Left = 72 + anchoExtra;
            butBajar.Left = 72 + anchoExtra;
            butGuardar.Left = 52 + anchoExtra;
            butCancelar.Left = 72 + anchoExtra;
            label1.Top = 104 + altoExtra;
            butGuardar.Top = 117 + altoExtra;
            butCancelar.Top = 117 + altoExtra;
            txtElemento.Top = 118 + altoExtra;
            txtElemento.Width = 52 + anchoExtra;

        }

        /// <summary>
        /// Keeps cabeceraactiva and the text box in step with clicks and with the selection changes
        /// made by the other handlers.
        /// </summary>
        private void lstDatos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // redibujar
            if (lstDatos.SelectedIndex != -1)
            {
                cabeceraactiva = lstDatos.SelectedIndex;
                txtElemento.Text = lstDatos.Items[cabeceraactiva].ToString();
            }
        }
    }
}
