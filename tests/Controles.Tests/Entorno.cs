using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Controles;
using Controles.Objetos;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Controles.Tests
{
    // Preparación común: cultura es-ES, la estructura del ejemplo y una base de datos nueva
    public static class Entorno
    {
        public static string NuevaBase()
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("es-ES");
            Ejemplo.Programa.Configura();
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N").ToUpper() + ".DAT");
            Funciones.Datos.CrearBaseDatos(archivo);
            VariablesGlobales.CadenaConexion = Funciones.Datos.DevuelveCadenaConexionDinamica(true, archivo, "");
            foreach (Tabla tabla in VariablesGlobales.Estructura.Tablas) Funciones.Datos.CreacionTabla(tabla);
            return archivo;
        }

        // Contesta a las ventanas que se abren, en orden: cada paso recibe la ventana activa y dice si la ha atendido
        public static void Contesta(params Func<Form, bool>[] pasos)
        {
            int siguiente = 0;
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                if (siguiente == pasos.Length) { reloj.Stop(); return; }
                Form activa = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (activa == null) return;
                // el paso corre fuera del Tick: puede abrir otra ventana modal que atienden los pasos siguientes
                int paso = siguiente++;
                activa.BeginInvoke((Action)(() => { if (!pasos[paso](activa)) siguiente = paso; }));
            };
            reloj.Start();
        }

        // Mensajes que guarda el sustituto del servidor de correo mientras corre la acción, ya decodificados
        public static List<string> Correos(Action accion)
        {
            const string carpeta = "/tmp/controles-correo";
            string[] antes = Directory.GetFiles(carpeta);
            accion();
            List<string> correos = new List<string>();
            foreach (string archivo in Directory.GetFiles(carpeta).Except(antes))
            {
                string texto = File.ReadAllText(archivo);
                int corte = texto.IndexOf("\r\n\r\n");
                string cabecera = texto.Substring(0, corte), cuerpo = texto.Substring(corte + 4);
                if (cabecera.Contains("Content-Transfer-Encoding: base64"))
                    cuerpo = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(cuerpo.Trim()));
                cabecera = System.Text.RegularExpressions.Regex.Replace(cabecera, @"=\?utf-8\?B\?([^?]*)\?=",
                    m => System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[1].Value)), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                correos.Add(cabecera + "\n\n" + cuerpo);
            }
            return correos;
        }

        // Filas que guarda el sustituto del servidor del fabricante
        public static string Servidor()
        {
            return File.ReadAllText("/tmp/controles-stubs/servidor.json");
        }

        // Pulsa un botón de la ventana (un Boton de la librería o un Button), buscado por su nombre
        public static void Pulsa(Control ventana, string nombre)
        {
            Control control = ventana.Controls.Find(nombre, true).First();
            ((Button)(control is Boton ? control.Controls.OfType<Button>().First() : control)).PerformClick();
        }

        public static T Busca<T>(Control ventana, string nombre) where T : Control
        {
            return (T)ventana.Controls.Find(nombre, true).First();
        }

        // Paso que cierra un mensaje y guarda su texto
        public static Func<Form, bool> Mensaje(List<string> textos)
        {
            return f =>
            {
                Mensaje.frmMensaje m = f as Mensaje.frmMensaje;
                if (m == null) return false;
                textos.Add(m.mensaje);
                m.Close();
                return true;
            };
        }
    }
}
