/*
 * Lists the rows of a query in a read-only grid and stores the first two cells of the chosen row
 * in columna1 and columna2 before closing. The caller must set aDatos, _CadenaSql and
 * _CadenaConexion before showing the form, because the query runs only once, on Load. Enter,
 * double-click and Aceptar all go through Elige, while Escape closes the form and leaves both
 * columns as they were.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Recursos
{
    // Búsqueda (F12) de una EntradaConsulta: lista los registros y devuelve el código y el nombre elegidos
    public class frmF12 : Form
    {
        public bool aDatos;
        public string _CadenaSql;
        public string _CadenaConexion;
        public string columna1;
        public string columna2;
        public DataGridView Tabla = new DataGridView();

        public frmF12()
        {
            Text = "Búsqueda";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 360);
            KeyPreview = true;
            Tabla.Dock = DockStyle.Fill;
            Tabla.ReadOnly = true;
            Tabla.AllowUserToAddRows = false;
            Tabla.MultiSelect = false;
            Tabla.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Tabla.CellDoubleClick += (s, e) => Elige();
            Button aceptar = new Button();
            aceptar.Text = "Aceptar";
            aceptar.Dock = DockStyle.Bottom;
            aceptar.Click += (s, e) => Elige();
            Controls.Add(Tabla);
            Controls.Add(aceptar);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Elige(); } else if (e.KeyCode == Keys.Escape) Close(); };
            Load += frmF12_Load;
        }

        private void frmF12_Load(object sender, EventArgs e)
        {
            // With aDatos false no query runs and the grid stays empty, so Elige can never set
            // anything.
            if (!aDatos) return;
            DataTable filas = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(_CadenaConexion))
            using (SQLiteDataAdapter adaptador = new SQLiteDataAdapter(_CadenaSql, conn))
            {
                adaptador.Fill(filas);
            }
            Tabla.DataSource = filas;
        }

        public void Elige()
        {
            // With no current row, as after an empty result, both columns keep their old values
            // and the form stays open.
            if (Tabla.CurrentRow == null) return;
            columna1 = Convert.ToString(Tabla.CurrentRow.Cells[0].Value);
            // The query must return at least two columns, or this cell index throws.
            columna2 = Convert.ToString(Tabla.CurrentRow.Cells[1].Value);
            Close();
        }
    }
}
