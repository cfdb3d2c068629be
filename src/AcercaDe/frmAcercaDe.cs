/*
 * Shows the about window: when the form loads it reads the application's long name, short name and
 * version number from Funciones.Aplicacion, writes them over the designer's placeholder label
 * texts, and picks a demo or full edition caption from VariablesGlobales.EsDemo. The button closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Controles.AcercaDe
{
    public partial class frmAcercaDe : Form
    {
        public frmAcercaDe()
        {
            InitializeComponent();
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAcercaDe_Load(object sender, EventArgs e)
        {
            int mvaloracion=Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("PARAMETROS","1","USOS"));
            int mregistros =  0;
            List<Controles.Objetos.Tabla> mtablas = Funciones.Aplicacion.ObtieneInfo();
            // Sums NumeroRegistros over every table returned by ObtieneInfo; an empty list leaves
            // the total at 0.
            foreach (Controles.Objetos.Tabla mTabla in mtablas)
            {
                mregistros=mregistros+mTabla.NumeroRegistros;
            }
            string mnombreLargo = Funciones.Aplicacion.NombreAplicacion();
            string mnombreCorto = Funciones.Aplicacion.NombreCortoAplicacion();
            string mnumeroVersion = Funciones.Aplicacion.NumeroVersion();
            // Starts with the demo caption and replaces it only when EsDemo is false.
            string mversionPrograma = "VERSIÓN DEMOSTRACIÓN";
            if (VariablesGlobales.EsDemo == false)
                mversionPrograma = "VERSIÓN COMPLETA";

            this.lblNombreCorto.Text = mnombreCorto;
            this.lblNombreLargo.Text = mnombreLargo;
            // The label gets a prefix, so a version string "1.8" displays as "Versión: 1.8".
            this.lblVersion.Text = "Versión: " + mnumeroVersion;
            this.lblVersionPrograma.Text = mversionPrograma;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
    }
}
