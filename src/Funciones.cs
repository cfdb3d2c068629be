/*
 * Static helpers for a desktop Windows Forms program. They cover text and date formatting, a local
 * SQLite database, a remote SQL Server used for usage and message records, Crystal Reports
 * viewing, Excel reading, mail, images and password hashing. Most data helpers read the shared
 * VariablesGlobales.CadenaConexion, which Aplicacion.ArrancaSistema sets after it picks the
 * database file, so that start-up step has to run before any Datos, Log or Informes call. Remote
 * calls use VariablesGlobales.ConexionRemotaServidor instead and turn failures into 0, false or
 * silence. Many methods catch their own errors and pass the message to Log.InsertaTexto, which
 * appends to log.txt and shows a message dialog only if that write fails.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using System.Configuration;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Controles.SeleccionBD;
using Controles.Splash;
using Controles.Logs;
using Controles.Objetos;
using Controles.ComprarAhora;
using Controles.Catalogo;
using Controles.Mensaje;
using Controles.PrimerUso;

namespace Controles
{
    /// <summary>
    /// The outer class holds a few string and date helpers that the nested classes call directly:
    /// FormatoImporte uses CarLeft, CarMid and Posicion, and Fechas uses DesglosarFechaTexto and
    /// FormatoEntero. Every nested class is a separate static grouping by area and keeps no state
    /// of its own.
    /// </summary>
    public class Funciones
    {
        /// <summary>
        /// Splits a slash-separated day/month/year text into its three numbers. Example:
        /// "05/03/2024 10:00" is cut to "05/03/2024", which gives Dia 5, Mes 3 and Ano 2024. Text
        /// with no slash, or with parts that are not numbers, throws; of the callers shown, only
        /// Fechas.FormatoFecha(string) catches that.
        /// </summary>
        public static void DesglosarFechaTexto(string Fecha, ref int Dia, ref int Mes, ref int Ano)
        {
            // The trimmed length decides whether to cut, but the cut is taken from the untrimmed
            // text, so leading spaces stay in the first ten characters.
            if (Fecha.Trim().Length > 10)
            {
                Fecha = Fecha.Substring(0, 10);
            }
            int pos = Fecha.IndexOf("/");
            Dia = int.Parse(Fecha.Substring(0, pos));
            Fecha = Fecha.Substring(pos + 1);
            // The second search runs on the rest after the first slash, so the year is everything
            // after the second slash, whatever its length.
            pos = Fecha.IndexOf("/");
            Mes = int.Parse(Fecha.Substring(0, pos));
            Ano = int.Parse(Fecha.Substring(pos + 1));
        }

        /// <summary>
        /// Pads a number on the left with zeros to a minimum width. For example 7 with width 3
        /// gives "007", while 12345 with width 2 comes back as "12345" because the number is never
        /// cut.
        /// </summary>
        public static string FormatoEntero(int Numero, int Caracteres)
        {
            string CadNumero = Numero.ToString();
            string Ceros = "";
            for (int Contador = CadNumero.Length; Contador < Caracteres; Contador++) Ceros = Ceros + "0";
            return Ceros + CadNumero;
        }

        /// <summary>
        /// One-based substring in the VB style: CarMid("ABCDEF", 3, 2) gives "CD". Positions
        /// outside the string throw the usual Substring exceptions.
        /// </summary>
        public static string CarMid(string Cadena, int Inicio, int Caracteres)
        {
            if (Cadena == "")
            {
                return "";
            }
            // A count of zero means "to the end": CarMid("ABCDEF", 3, 0) gives "CDEF".
            if (Caracteres == 0)
            {
                return Cadena.Substring(Inicio - 1, Cadena.Length - Inicio + 1);
            }
            return Cadena.Substring(Inicio - 1, Caracteres);
        }

        /// <summary>
        /// Left part of a string that does not throw when the count is larger than the string;
        /// CarLeft("ABC", 5) returns "ABC" unchanged.
        /// </summary>
        public static string CarLeft(string Cadena, int Caracteres)
        {
            if (Cadena == "")
            {
                return "";
            }
            if (Caracteres > Cadena.Length)
            {
                return Cadena;
            }
            return Cadena.Substring(0, Caracteres);
        }

        /// <summary>
        /// One-based position of the first match, so 0 means "not found". Callers such as
        /// FormatoImporte test the result against 0 rather than -1.
        /// </summary>
        public static int Posicion(string Subcadena, string Cadena)
        {
            return Cadena.IndexOf(Subcadena) + 1;
        }

        /// <summary>
        /// Reads the price column for one application from the remote COL_APLICACIONES table and
        /// converts it with Valoraciones.ValorarReal.
        /// </summary>
        public static double DevuelvePrecioAplicacion(int CodigoAplicacion)
        {
            try
            {
                double precio = 0;
                using (SqlConnection conn = new SqlConnection(VariablesGlobales.ConexionRemotaServidor))
                {
                    conn.Open();
                    string sql = "SELECT PRE FROM COL_APLICACIONES WHERE ID=" + CodigoAplicacion.ToString();
                    SqlCommand command = new SqlCommand(sql, conn);
                    SqlDataReader DR = command.ExecuteReader();

                    // If the ID matches no row, the price stays 0.
                    if (DR.Read())
                    {
                        precio = Valoraciones.ValorarReal(Convert.ToString(DR[0]));
                    }
                    conn.Close();
                }
                return precio;
            }
            catch
            {
                // Any failure, including a server that cannot be reached, also returns 0, so
                // callers cannot tell an error from a free or missing application.
                return 0;
            }
        }

        /// <summary>
        /// Writes one usage record to the remote COL_USOS table. It is called by
        /// Aplicacion.RegistraNumeroUsosWeb at chosen usage counts, and all errors are swallowed so
        /// an offline machine just records nothing.
        /// </summary>
        public static void InsertaUsos(string Mail, int Usos, string Version, int Aplicacion)
        {
            try
            {
                // Today as a yyyymmdd integer: 5 March 2024 becomes 2024*10000 + 3*100 + 5 =
                // 20240305.
                int fecha = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                using (SqlConnection conn = new SqlConnection(VariablesGlobales.ConexionRemotaServidor))
                {
                    conn.Open();
                    // The APLI column is filled from VariablesGlobales.CodigoPrograma. Mail and
                    // version go in as parameters, while the numbers are joined straight into the
                    // text.
                    string sql = "INSERT INTO COL_USOS(MAIL,FEC,NUM,VER,APLI) VALUES(@MAIL," + fecha.ToString() + "," + Usos.ToString() + ",@VER," + VariablesGlobales.CodigoPrograma.ToString() + ")";
                    SqlCommand command = new SqlCommand(sql, conn);
                    // A null mail is stored as an empty string, because the parameter value cannot
                    // be a C# null here.
                    command.Parameters.AddWithValue("@MAIL", Mail ?? "");
                    command.Parameters.AddWithValue("@VER", Version);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works out the next ID for the remote COL_CORREOS table as the current maximum plus one.
        /// </summary>
        public static int DevuelveProximaCorreos()
        {
            int ultimo = 0;
            try
            {
                using (SqlConnection conn = new SqlConnection(VariablesGlobales.ConexionRemotaServidor))
                {
                    conn.Open();
                    string sql = "SELECT MAX(ID) FROM COL_CORREOS";
                    SqlCommand command = new SqlCommand(sql, conn);
                    SqlDataReader DR = command.ExecuteReader();

                    if (DR.Read())
                    {
                        // On an empty table MAX(ID) is NULL; it becomes an empty string and
                        // Valorar turns that into 0, so the first ID handed out is 1.
                        ultimo = Valoraciones.Valorar(Convert.ToString(DR[0]));
                    }
                    conn.Close();
                }
                return ultimo + 1;
            }
            catch
            {
                // A failure returns 0 rather than throwing, and GuardaEnWeb then tries to insert
                // with ID 0.
                return 0;
            }
        }

        /// <summary>
        /// Stores a user message in the remote COL_CORREOS table and returns true only when the
        /// insert ran without an exception.
        /// </summary>
        public static bool GuardaEnWeb(string nombreUsuario, string mailUsuario, string Texto, int Aplicacion, string Tipo, bool publicidad)
        {
            try
            {
                // Local time minus UTC gives the machine's offset; only the whole hours are kept
                // and stored in the USO column.
                TimeSpan diferencia = DateTime.Now.Subtract(DateTime.Now.ToUniversalTime());
                int horasDiferencia = diferencia.Hours;
                int fecha = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                // Time as an hhmm integer: 14:07 gives 14*100 + 7 = 1407.
                int hora = DateTime.Now.Hour * 100 + DateTime.Now.Minute;

                // The ID comes from DevuelveProximaCorreos, which opens its own connection and
                // finishes before this insert runs. RESPON and NOPUB start as empty strings.
                string sql = "INSERT INTO COL_CORREOS(ID,NOM,MAIL,FEC,HOR,TEX,APLI,TIP,RESPON,NOPUB,USO) VALUES(" + DevuelveProximaCorreos().ToString() + ",@NOM,@MAIL," + fecha.ToString() + "," + hora + ",@TEX," + Aplicacion + ",@TIP,'','',@USO)";

                SqlConnection conn = new SqlConnection(VariablesGlobales.ConexionRemotaServidor);
                SqlCommand command = new SqlCommand();
                command.CommandText = sql;
                command.Connection = conn;
                // Name, mail, text and type are stored upper-cased and trimmed. A null argument
                // throws at this point, and the method then returns false.
                command.Parameters.AddWithValue("@NOM", nombreUsuario.ToUpper().Trim());
                command.Parameters.AddWithValue("@MAIL", mailUsuario.ToUpper().Trim());
                command.Parameters.AddWithValue("@TEX", Texto.ToUpper().Trim());
                command.Parameters.AddWithValue("@TIP", Tipo.ToUpper().Trim());
                command.Parameters.AddWithValue("@USO", horasDiferencia.ToString());
                conn.Open();
                command.ExecuteNonQuery();
                conn.Close();
                return true;
            }
            catch
            {
                // Any failure, whether in the connection, the SQL or a null argument, is reported
                // only as false.
                return false;
            }
        }

        /// <summary>
        /// Pace calculations that take a distance and an elapsed time given as hours, minutes and
        /// seconds.
        /// </summary>
        public class Velocidad
        {
            /// <summary>
            /// Average speed in distance units per hour, rounded to two decimals. Example: 10 over
            /// 0:50:00 is 3000 s, and 3600*10/3000 gives 12.
            /// </summary>
            public static double VelocidadMedia(double distancia, int horas, int minutos, int segundos)
            {
                double Velocidad = 0;
                int TiempoTotal = horas * 3600 + minutos * 60 + segundos;
                // The division is done in double, so a total time of zero gives infinity instead
                // of an exception, and NaN when the distance is also zero.
                Velocidad = 3600 * distancia / Convert.ToDouble(TiempoTotal);
                Velocidad = Math.Round(Velocidad, 2);
                return Velocidad;
            }

            /// <summary>
            /// Time per distance unit as "mm:ss". Example: 10 over 0:52:30 is 3150 s, which is 52.5
            /// min, so 5.25 per unit; that gives 5 whole minutes and 0.25*60 = 15 seconds, shown as
            /// "05:15".
            /// </summary>
            public static string MinutosXKilometro(double distancia, int horas, int minutos, int segundos)
            {
                string Minutos = "";
                double minutosPorKm = 0;
                int TiempoTotal = horas * 3600 + minutos * 60 + segundos;
                minutosPorKm = Convert.ToDouble(TiempoTotal) / 60 / distancia;

                double minutosEntero = Math.Truncate(minutosPorKm);
                // Whole seconds: rounding to six places drops the floating-point error (5.99999... is 6), then the part of a second is cut
                double decimalAMinutos = Math.Truncate(Math.Round((minutosPorKm - minutosEntero) * 60, 6));
                // Both parts are padded to two digits through Valoraciones.FormatoEntero. More
                // than 99 minutes per unit simply shows three digits.
                Minutos = Valoraciones.FormatoEntero(Valoraciones.Valorar(minutosEntero), 2) + ":" + Valoraciones.FormatoEntero(Valoraciones.Valorar(decimalAMinutos), 2);

                return Minutos;
            }
        }

        public class Fuentes
        {
            /// <summary>
            /// Returns the family names of all fonts installed on the machine, in the order
            /// InstalledFontCollection lists them.
            /// </summary>
            public static List<string> ListaFuentesInstaladas()
            {
                List<string> Fuentes = new List<string>();

                System.Drawing.FontFamily[] fuentes;
                System.Drawing.Text.InstalledFontCollection FuentesInstaladas = new System.Drawing.Text.InstalledFontCollection();
                fuentes = FuentesInstaladas.Families;
                int numeroFuentes = fuentes.Length;
                for (int i = 0; i < numeroFuentes; i++)
                {
                    string fuenteActual = fuentes[i].Name;
                    Fuentes.Add(fuenteActual);
                }
                       
                return Fuentes;  
            }
        }

        public class Imagenes
        {
            /// <summary>
            /// Builds an Image from raw bytes. An empty array returns null, and bytes that are not
            /// a picture throw from Image.FromStream.
            /// </summary>
            public static Image ArrayDeBytesAImagen(byte[] byteArrayIn)
            {
                // The stream is not closed here, because an Image built with FromStream needs its
                // stream to stay open for as long as the image is used.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
                Image returnImage = null;
                if (ms.Length > 0) returnImage = Image.FromStream(ms);
                return returnImage;
            }

            /// <summary>
            /// Serialises an image to bytes in GIF format whatever format it came in, so pictures
            /// with many colours are reduced to the GIF palette.
            /// </summary>
            public static byte[] ImagenaAArrayDeBytes(System.Drawing.Image imageIn)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                return ms.ToArray();
            }
        }

        public class Informes
        {
            /// <summary>
            /// Shortcut with an empty title, so the report gets its data but none of the four
            /// header and footer parameters are set.
            /// </summary>
            public static void AbreInforme(ReportDocument Reporte, System.Collections.IEnumerable Datos)
            {
                AbreInforme("", Reporte, Datos);
            }

            /// <summary>
            /// Binds data to a Crystal report and shows it in a modal viewer. A small
            /// frmVisibilidad window stays up while the binding runs and is closed just before the
            /// viewer opens.
            /// </summary>
            public static void AbreInforme(string Titulo, ReportDocument Reporte, System.Collections.IEnumerable Datos)
            {
                // DoEvents before and after showing the waiting window lets it paint before the
                // blocking SetDataSource call.
                Application.DoEvents();
                frmVisibilidad Vis = new frmVisibilidad();
                Vis.Show();
                Application.DoEvents();
                Reporte.SetDataSource(Datos);
                // With a title, the report must define the parameters Titulo, Linea1, Linea2 and
                // Pie, or the indexer throws. The three texts come from the CONFIG row with ID 1
                // in the local database.
                if (Titulo != "")
                {
                    Reporte.ParameterFields["Titulo"].CurrentValues.Add(Parametro(Titulo));
                    Reporte.ParameterFields["Linea1"].CurrentValues.Add(Parametro(DevuelvePrimeraLineaInforme()));
                    Reporte.ParameterFields["Linea2"].CurrentValues.Add(Parametro(DevuelveSegundaLineaInforme()));
                    Reporte.ParameterFields["Pie"].CurrentValues.Add(Parametro(DevuelvePieInforme()));
                }
                frmVisorInforme VisInf = new frmVisorInforme();
                VisInf.Visor.ReportSource = Reporte;
            
                Vis.Close();
                // ShowDialog blocks until the user closes the viewer, so the caller resumes only
                // after that.
                VisInf.ShowDialog();
            }

            /// <summary>
            /// Wraps a string as a single discrete Crystal parameter value, the form
            /// CurrentValues.Add expects.
            /// </summary>
            public static ParameterDiscreteValue Parametro(string Cadena)
            {
                ParameterDiscreteValue Parametro = new ParameterDiscreteValue();
                Parametro.Value = Cadena;
                return Parametro;
            }

            /// <summary>
            /// Reads the first report header line from CONFIG row 1 of the current local database.
            /// A missing row gives an empty string, and connection errors are not caught.
            /// </summary>
            public static string DevuelvePrimeraLineaInforme()
            {
                string Cad = "";
                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                conn.Open();
                string sql = "SELECT PRIMERALINEAINFORME FROM CONFIG WHERE ID=1";
                SQLiteCommand command = new SQLiteCommand(sql, conn);
                SQLiteDataReader DR = command.ExecuteReader();

                if (DR.Read())
                {
                    Cad = Convert.ToString(DR[0]);
                }
                DR.Close();
                conn.Close();

                return Cad;
            }

            /// <summary>
            /// Same pattern as DevuelvePrimeraLineaInforme, for the second header line.
            /// </summary>
            public static string DevuelveSegundaLineaInforme()
            {
                string Cad = "";
                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                conn.Open();
                string sql = "SELECT SEGUNDALINEAINFORME FROM CONFIG WHERE ID=1";
                SQLiteCommand command = new SQLiteCommand(sql, conn);
                SQLiteDataReader DR = command.ExecuteReader();

                if (DR.Read())
                {
                    Cad = Convert.ToString(DR[0]);
                }

                DR.Close();
                conn.Close();

                return Cad;
            }

            /// <summary>
            /// Same pattern again, for the report footer text.
            /// </summary>
            public static string DevuelvePieInforme()
            {
                string Cad = "";
                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                conn.Open();
                string sql = "SELECT PIEINFORME FROM CONFIG WHERE ID=1";
                SQLiteCommand command = new SQLiteCommand(sql, conn);
                SQLiteDataReader DR = command.ExecuteReader();

                if (DR.Read())
                {
                    Cad = Convert.ToString(DR[0]);
                }

                DR.Close();
                conn.Close();

                return Cad;
            }
        }

        public static class Office
        {
            /// <summary>
            /// Reads one worksheet of an Excel file into a single string with one cell value per
            /// line, going row by row and left to right. It returns an empty string on any error,
            /// after logging it.
            /// </summary>
            public static string LeerExcel(string Fichero, string Hoja)
            {
                string cadena = "";
                
                // The Jet 4.0 provider with "Excel 8.0" opens the older .xls format and is only
                // available to 32-bit processes.
                OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                Fichero + ";Extended Properties=Excel 8.0");

                try
                {
                    connection.Open();

                    DataSet myDataSet = new DataSet();
                    // Worksheets are addressed as tables named with a trailing "$", so Hoja is the
                    // plain sheet name, for example "Hoja1" becomes [Hoja1$].
                    OleDbDataAdapter myCommand = new OleDbDataAdapter("SELECT * FROM [" + Hoja + "$]", connection);
                    myCommand.Fill(myDataSet);

                    connection.Close();

                    foreach (DataRow dr in myDataSet.Tables[0].Rows)
                    {
                        foreach (Object obj in dr.ItemArray)
                        {
                            string valor = obj.ToString();
                            // Line breaks inside a cell are turned into "|", so that each cell
                            // stays on exactly one output line.
                            valor = valor.Replace("\n", "|");
                            cadena = cadena + valor + Environment.NewLine;
                        }
                    }

                    return cadena;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Office.LeerExcel, " + ex.Message);
                    return "";
                }
                finally
                {
                    // The finally block closes again after the close in the try; closing an
                    // already closed OleDbConnection does nothing.
                    connection.Close();
                }
            }

            /// <summary>
            /// Same read as LeerExcel, but each cell becomes one list item. The log text is the
            /// same as LeerExcel's.
            /// </summary>
            public static List<string> LeerExcelEnLista(string Fichero, string Hoja)
            {
                List<string> Lista = new List<string>();

                OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                                                Fichero + ";Extended Properties=Excel 8.0");
                try
                {
                    connection.Open();

                    DataSet myDataSet = new DataSet();
                    OleDbDataAdapter myCommand = new OleDbDataAdapter(" SELECT * FROM [" + Hoja + "$]", connection);
                    myCommand.Fill(myDataSet);

                    connection.Close();

                    foreach (DataRow dr in myDataSet.Tables[0].Rows)
                    {
                        foreach (Object obj in dr.ItemArray)
                        {
                            string valor = obj.ToString();
                            valor = valor.Replace("\n", "|");
                            Lista.Add(valor);
                        }
                    }

                    return Lista;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Office.LeerExcel, " + ex.Message);
                    // Failure returns null, while a sheet with no rows returns an empty list, so
                    // callers must check for both.
                    return null;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        public static class Aplicacion
        {
            /// <summary>
            /// Counts program starts in the local PARAMETROS table, row 1, and sends a remote usage
            /// record at selected counts. It needs VariablesGlobales.CadenaConexion to be set, and
            /// every error, including an offline server, is swallowed.
            /// </summary>
            public static void RegistraNumeroUsosWeb()
            {
                try
                {
                    // Reads the ID column of row 1. It is "1" when the row exists and an empty
                    // string when it does not, which is how the first ever start is recognised.
                    string primerarrancada = Datos.ValorCampo("PARAMETROS", "1", "ID");
                    int usos = 0;
                    // The user's mail comes from config.fst in the program folder, the file that
                    // ComprobarPrimerUso checks for.
                    string mail = Archivos.LeeFicheroTextoACadena(Archivos.DirectorioAplicacion() + "config.fst").Trim();

                    if (primerarrancada == "1")
                    {
                        usos = Valoraciones.Valorar(Datos.ValorCampo("PARAMETROS", "1", "USOS"));
                        usos = usos + 1;
                        Datos.AsignarCampo("PARAMETROS", "1", "USOS", usos.ToString());
                    }
                    else
                    {
                        // On the first start the row is created and the counter starts at 1.
                        Datos.InsertarRegistro("PARAMETROS", "1");
                        usos = 1;
                        Datos.AsignarCampo("PARAMETROS", "1", "USOS", usos.ToString());
                    }

                    // Reports happen at starts 2, 3 and 5, then at 10, 20, 30 and so on. Because
                    // 2, 3 and 5 are not multiples of 10, at most one record is sent per start.
                    if (usos == 2)
                    {
                        InsertaUsos(mail, usos, NumeroVersion(), VariablesGlobales.CodigoPrograma);
                    }
                    if (usos == 3)
                    {
                        InsertaUsos(mail, usos, NumeroVersion(), VariablesGlobales.CodigoPrograma);
                    }
                    if (usos == 5)
                    {
                        InsertaUsos(mail, usos, NumeroVersion(), VariablesGlobales.CodigoPrograma);
                    }
                    if (usos % 10 == 0)
                    {
                        InsertaUsos(mail, usos, NumeroVersion(), VariablesGlobales.CodigoPrograma);                      
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// Builds an HTML welcome mail for a demo user and sends it from the program's fixed
            /// account. It includes a purchase link with the price and, when TieneManual is set, a
            /// link to the PDF manual named after Abreviatura.
            /// </summary>
            public static void EnviarEmailBienvenida(int CodigoAplicacion, string Abreviatura, bool TieneManual, string NombreAplicacion, string MailDestino)
            {
                try
                {
                    string cuerpo = "<html>";
                    cuerpo = cuerpo + "<body bgcolor=\"#ffebff\">";
                    string enlace = "http://www.brisavent.example/ContratarDatos.aspx?Aplicacion=" + CodigoAplicacion;
                    string enlaceManual = "http://www.brisavent.example/Manuales/" + Abreviatura + ".pdf" ;
                    // The price is read from the remote server when the mail is built; a failed
                    // lookup puts 0 in the text.
                    double precio = DevuelvePrecioAplicacion(CodigoAplicacion);
                    string email = "info@brisavent.example";
                    //Arma el mensaje
                    cuerpo = cuerpo + "Estimado usuario: <br /> <br />";
                    cuerpo = cuerpo + "Gracias por utilizar y registrar la versión demo de " +  NombreAplicacion + ". <br /><br />";    
                    if (TieneManual)
                    {
                        cuerpo = cuerpo + "Si desea conocer más acerca del funcionamiento del programa descárguese el manual en PDF desde el siguiente enlace: <br />";
                        cuerpo = cuerpo + enlaceManual + "<br /><br />";           
                    }
                    cuerpo = cuerpo + "Asimismo si desea adquirir el programa puede hacerlo desde el siguiente enlace: <br />";
                    cuerpo = cuerpo + enlace + "<br />";
                    // The price is printed with double.ToString, so it uses the current culture's
                    // decimal separator.
                    cuerpo = cuerpo + "por sólo " + precio.ToString() + " euros (el pago podrá hacerlo mediante tarjeta, a través de Paypal, o por transferencia bancaria).<br /><br />";
                    cuerpo = cuerpo + "Si tiene cualquier duda o consulta que hacer, no lo dude y escríbanos a nuestra dirección de email " + email + "<br /><br />";

                    cuerpo = cuerpo + "www.brisavent.example";
                    cuerpo = cuerpo + "</body>";
                    cuerpo = cuerpo + "</html>";
                    // The bool result of the send is ignored, and the surrounding catch hides any
                    // exception, so the caller never learns whether the mail went out.
                    EnviarCorreoFenveVan(MailDestino, "Brisavent", "Datos de registro de " + NombreAplicacion, cuerpo, true);

                }
                catch
                {

                }
            }

            /// <summary>
            /// Sends one message through the program's own SMTP host on the default port, using
            /// UTF-8 for subject and body. The password comes from the AppSettings key named after
            /// the sending account, so a missing key gives a null password.
            /// </summary>
            public static bool EnviarCorreoFenveVan(string correoreceptor, string textoamostrar, string asunto, string mensaje, bool eshtml)
            {
                bool correoenviado = false;

                MailMessage m = new MailMessage();
                m.To.Add(correoreceptor);
                m.From = new MailAddress("info@brisavent.example", textoamostrar, System.Text.Encoding.UTF8);
                m.Subject = asunto;
                m.SubjectEncoding = System.Text.Encoding.UTF8;
                m.Body = mensaje;
                m.BodyEncoding = System.Text.Encoding.UTF8;
                m.IsBodyHtml = eshtml;

                SmtpClient smtp = new SmtpClient();
                smtp.Credentials = new NetworkCredential("info@brisavent.example", ConfigurationManager.AppSettings["info@brisavent.example"]);
                smtp.Host = "mail.brisavent.example";
                
                // Only Send is guarded. A malformed or null recipient throws earlier, from To.Add,
                // and reaches the caller.
                try
                {
                    smtp.Send(m);
                    correoenviado = true;
                }
                catch
                {
                    return false;
                }

                return correoenviado;
            }

            /// <summary>
            /// Returns one Tabla object per table in VariablesGlobales.Estructura, holding only the
            /// name and the current row count from the local database.
            /// </summary>
            public static List<Tabla> ObtieneInfo()
            {
                List<Tabla> Tablas = new List<Tabla>();

                foreach (Tabla ta in VariablesGlobales.Estructura.Tablas)
                {
                    string nombretabla = ta.Nombre;
                    // The table name is joined straight into the SQL. The count text is parsed by
                    // Valorar, which returns 0 if it cannot be read.
                    int numregistros = Valoraciones.Valorar(Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM " + ta.Nombre));
                    Tabla t = new Tabla();
                    t.Nombre = nombretabla;
                    t.NumeroRegistros = numregistros;
                    Tablas.Add(t);
                }
                return Tablas;
 
            }

            /// <summary>
            /// Opens the manual's web address with the shell, which normally starts the default
            /// browser; nothing is saved by this code.
            /// </summary>
            public static void DescargaManual(string AbreviaturaAplicacion)
            {
                System.Diagnostics.Process.Start("http://www.brisavent.example/manuales/" + AbreviaturaAplicacion + ".PDF");
            }

            /// <summary>
            /// Counts the .DAT database files in the DATOS subfolder of the program folder. A
            /// missing folder or any other error gives 0.
            /// </summary>
            public static int NumeroBaseDatos()
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(Funciones.Archivos.DirectorioAplicacion() + "DATOS");
                    FileInfo[] fileDataBase = dir.GetFiles("*.DAT");
                    return fileDataBase.Length;

                }
                catch
                {
                    return 0;
                }
            }

            /// <summary>
            /// Name of the first .DAT file that GetFiles returns, upper-cased and without the
            /// extension, for example "empresa.dat" becomes "EMPRESA". An empty folder makes the
            /// index throw, and the method then returns an empty string.
            /// </summary>
            public static string UnicaBaseDatos()
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(Funciones.Archivos.DirectorioAplicacion() + "DATOS");
                    FileInfo[] fileDataBase = dir.GetFiles("*.DAT");
                    return fileDataBase[0].Name.ToUpper().Replace(".DAT", "");
 
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Decides whether the program runs as a demo. The file C:\CLAVEMAESTRA.TXT switches
            /// demo mode off; otherwise the first line of config.cfg in the program folder is
            /// checked against the short program name.
            /// </summary>
            public static bool EsDemo()
            {
                try
                {
                    bool demo = true;

                    //Se puede eliminar el archivo C:\CLAVEMAESTRA.TXT cuando queramos.
                    bool CLAVEMAESTRAOK = Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT");

                    if (!CLAVEMAESTRAOK)
                    {
                        string login = "";
                        //Manda el fichero que se encuentra en la aplicación, no en el fichero de datos
                        if (Archivos.LeeFicheroTexto(Archivos.DirectorioAplicacion() + "config.cfg").Count > 0)
                        {
                            login = Archivos.LeeFicheroTexto(Archivos.DirectorioAplicacion() + "config.cfg")[0];
                        }
                        if (!Funciones.Encriptacion.ComparaContrasena(NombreCortoAplicacion(), login))
                        {
                            demo = true;
                        }
                    }
                    else
                    {
                        //Si existe la clave maestra les deja pasar sin validarse como invitado
                        demo = false;
                    }

                    return demo;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.EsDemo, " + ex.Message);
                    // Any exception here returns false, that is "not a demo", after logging.
                    return false;
                }
            }

            /// <summary>
            /// On a first start, shown by config.fst being absent from the program folder, opens
            /// frmPrimerUso as a modal dialog before returning.
            /// </summary>
            public static void ComprobarPrimerUso()
            {
                try
                {
                    bool ExisteFichero = Funciones.Archivos.ExisteArchivo(Funciones.Archivos.DirectorioAplicacion() + "config.fst");

                    if (!ExisteFichero)
                    {
                        //Si no está creado el fichero que contiene el email, muestra la pantalla que lo captura
                        frmPrimerUso frm = new frmPrimerUso();
                        frm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.ComprobarPrimerUso, " + ex.Message);
                }
            }

            /// <summary>
            /// Shows the modal frmMensajeReports dialog; any error is only logged.
            /// </summary>
            public static void MuestraMensajeMotorInformes()
            {
                try
                {
                    frmMensajeReports frm = new frmMensajeReports();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.MuestraMensajeMotorInformes, " + ex.Message);
                }
            }

            /// <summary>
            /// The same config.fst test as ComprobarPrimerUso without showing any form: true means
            /// first use. An error is logged and treated as not first use.
            /// </summary>
            public static bool ComprobarPrimerUsoSinMostrarPantalla()
            {
                try
                {
                    bool ExisteFichero = Funciones.Archivos.ExisteArchivo(Funciones.Archivos.DirectorioAplicacion() + "config.fst");
                    return !ExisteFichero;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.ComprobarPrimerUsoSinMostrarPantalla, " + ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Start-up sequence. It makes sure the DATOS folder exists, picks the database file,
            /// stores its connection string in VariablesGlobales, and then shows the splash and, if
            /// asked, the login form. It returns the chosen database name, or an empty string after
            /// logging any error.
            /// </summary>
            public static string ArrancaSistema(bool tieneValidacionUsuarios, bool tieneControlBasesDatos)
            {
                try
                {
                    string localizacion = "";

                    //Comprobamos existencia de ficheros DATOS
                    bool ExisteDirectorio = Funciones.Archivos.ExisteDirectorio(Funciones.Archivos.DirectorioAplicacion() + "DATOS");
                    // CreateDirectory is only reached when the folder is missing, so a fresh
                    // install gets an empty DATOS folder and then falls into the zero-database
                    // case below.
                    if (!ExisteDirectorio)
                    {
                        Funciones.Archivos.CrearDirectorio(Funciones.Archivos.DirectorioAplicacion() + "DATOS");
                    }

                    //Primero verificamos el número de bases de datos que existen para mostrar o no la pantalla de selección de BD
                    int NBaseDatos = NumeroBaseDatos();
                    string clave = "";
                    string FicheroBaseDatos = "";
                    string nbd = "";

                    // With no .DAT files the default DATOS.DAT is chosen. When database control is
                    // on but there are no files, the later branches leave this choice in place.
                    if (NBaseDatos == 0)
                    {
                        //Si no existe ninguna crea la primera
                        FicheroBaseDatos = Funciones.Archivos.DirectorioAplicacion() + "DATOS\\DATOS.DAT";
                        nbd = "DATOS";
                    }

                    //Primero observamos si necesitamos saber la clave de la base de datos o no según tenga control de BD
                    if (tieneControlBasesDatos)
                    {
                        // Exactly one file is used directly, without asking the user.
                        if (NBaseDatos == 1)
                        {
                            clave = UnicaBaseDatos().ToUpper();
                            FicheroBaseDatos = Funciones.Archivos.DirectorioAplicacion() + "DATOS\\" + clave + ".DAT";
                            nbd = clave;
                        }

                        // With two or more files the user picks one in frmSeleccionBD, and its
                        // nombrefichero field gives the database name, upper-cased.
                        if (NBaseDatos > 1)
                        {
                            //En el caso de que existan más de una muestra la pantalla de selección de base de datos
                            frmSeleccionBD selbd = new frmSeleccionBD();
                            selbd.ShowDialog();
                            clave = selbd.nombrefichero.ToUpper();
                            FicheroBaseDatos = Funciones.Archivos.DirectorioAplicacion() + "DATOS\\" + clave + ".DAT";
                            nbd = clave;
                        }
                    }
                    else
                    {
                        // Without database control the default DATOS.DAT is always used, whatever
                        // other files exist.
                        FicheroBaseDatos = Funciones.Archivos.DirectorioAplicacion() + "DATOS\\DATOS.DAT";
                        nbd = "DATOS";
                    }

                    //Recuperamos los datos que deben venir de la aplicación para que se pueda saber el idbloqueado o no, el idcategoría, etc.
                    Controles.Objetos.Aplicacion AppProx = VariablesGlobales.DatosAplicacion();

                    localizacion = nbd;
                    // From here on every Datos, Log and Informes call works on this file, because
                    // they all open VariablesGlobales.CadenaConexion.
                    VariablesGlobales.CadenaConexion = Funciones.Datos.DevuelveCadenaConexionDinamica(true, FicheroBaseDatos, "");
                    VariablesGlobales.ArchivoBaseDatos = nbd;

                    //Llamamos a splash, le pasamos los datos para saber si estamos en demo o modo completo
                    frmSplash spla = new frmSplash();
                    spla.aplicacion1._VersionAplicacion = NumeroVersion();
                    spla.aplicacion1._NombreAplicacion = NombreAplicacion();
                    spla.aplicacion1._ArchivoDatos = FicheroBaseDatos;
                    // The splash is shown modally and receives the version, program name and
                    // chosen file through its aplicacion1 control before it opens.
                    spla.ShowDialog();
                    spla.Visible = false;

                    if (tieneValidacionUsuarios)
                    {
                        // The login form gets the same three values as the splash and also blocks
                        // until it is closed.
                        frmLogin frml = new frmLogin();
                        frml.aplicacion1._VersionAplicacion = NumeroVersion();
                        frml.aplicacion1._NombreAplicacion = NombreAplicacion();
                        frml.aplicacion1._ArchivoDatos = FicheroBaseDatos;
                        frml.ShowDialog();
                    }                   

                    return localizacion;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.ArrancaSistema, " + ex.Message);
                    return "";
                }
            }

            /// <summary>
            /// Product name from the assembly attributes, with an empty string if reading it fails.
            /// </summary>
            public static string NombreAplicacion()
            {
                try
                {
                    return Application.ProductName;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.NombreAplicacion, " + ex.Message);
                    return "";
                }
            }

            /// <summary>
            /// Short name: hyphens removed, then the first five characters upper-cased. For example
            /// "Mi-Gestor" becomes "MiGestor" and then "MIGES". A name shorter than five characters
            /// is returned without upper-casing.
            /// </summary>
            public static string NombreCortoAplicacion()
            {
                try
                {
                    string palabra = Application.ProductName.Replace("-", "");
                    if (palabra.Length >= 5)
                    {
                        palabra = palabra.Substring(0, 5).ToUpper();
                    }
                    return palabra;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.NombreCortoAplicacion, " + ex.Message);
                    return "";
                }
            }

            public static string NumeroVersion()
            {
                try
                {
                    string version = Application.ProductVersion;
                    int inicio = version.IndexOf(".", 0);
                    int final = version.IndexOf(".", inicio + 1);
                    return version.Substring(0, final);
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Aplicacion.NumeroVersion, " + ex.Message);
                    return "";
                }
            }
        }

        public static class Archivos
        {
            /// <summary>
            /// Copies a file and overwrites the target if it exists. DirectorioDestino is passed to
            /// File.Copy as the full target file path, not as a folder.
            /// </summary>
            public static bool CopiarArchivo(string Archivo, string DirectorioDestino)
            {
                bool ficheroCreado = false;
                try
                {
                    System.IO.File.Copy(Archivo, DirectorioDestino, true);
                    ficheroCreado = true;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.CopiarArchivo, " + ex.Message);
                    // On failure the whole exception text, not only its message, is shown to the
                    // user in capitals through MuestraMensaje.
                    Funciones.Pantalla.MuestraMensaje("NO SE HA PODIDO REALIZAR LA COPIA DEL ARCHIVO [" + ex + "]");
                    return ficheroCreado;
                }
                return ficheroCreado;
            }

            /// <summary>
            /// Base folder of the application domain. Callers append file and folder names such as
            /// "config.fst" or "DATOS" straight onto it.
            /// </summary>
            public static string DirectorioAplicacion()
            {
                try
                {
                    return System.Threading.Thread.GetDomain().BaseDirectory;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.DirectorioAplicacion, " + ex.Message);
                    return "";
                }
            }

            /// <summary>
            /// Writes the text to the file and replaces any earlier content, using StreamWriter's
            /// default UTF-8 encoding. Errors are only logged.
            /// </summary>
            public static void EscribeFicheroTexto(string fichero, string texto)
            {
                try
                {
                    StreamWriter output = new StreamWriter(fichero);
                    output.Write(texto);
                    output.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.EscribeFicheroTexto, " + ex.Message);
                }
            }

            /// <summary>
            /// Directory.CreateDirectory also creates missing parent folders and does nothing if
            /// the folder already exists.
            /// </summary>
            public static void CrearDirectorio(string Directorio)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(Directorio);
               }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.CrearDirectorio, " + ex.Message);
                }
            }

            /// <summary>
            /// File.Exists returns false rather than throwing for a null, invalid or inaccessible
            /// path, so the catch is rarely reached.
            /// </summary>
            public static bool ExisteArchivo(string Archivo)
            {
                bool existe = false;
                try
                {
                    existe = System.IO.File.Exists(Archivo);
                    return existe;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.ExisteArchivo, " + ex.Message);
                    return existe;
                }
            }

            public static bool ExisteDirectorio(string Directorio)
            {
                try
                {
                    return System.IO.Directory.Exists(Directorio);
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.ExisteDirectorio, " + ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Path of config.cfg in the program folder, built with an extra backslash after the
            /// base directory.
            /// </summary>
            public static string FicheroConfiguracionBD()
            {
                try
                {
                    string directorioactual = System.Threading.Thread.GetDomain().BaseDirectory;
                    return directorioactual + "\\config.cfg";
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.FicheroConfiguracionBD, " + ex.Message);
                    return "";
                }
            }

            /// <summary>
            /// Path of the "documentos" subfolder; the name is appended without a separator.
            /// </summary>
            public static string LeeCarpetaDocumentos()
            {
                try
                {
                    string directorioactual = System.Threading.Thread.GetDomain().BaseDirectory;
                    return directorioactual + "documentos";
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.LeeCarpetaDocumentos, " + ex.Message);
                    return "";                    
                }
            }

            /// <summary>
            /// Path of the "imagenes" subfolder, built with a backslash in front of the name.
            /// </summary>
            public static string LeeCarpetaImagenes()
            {
                try
                {
                    string directorioactual = System.Threading.Thread.GetDomain().BaseDirectory;
                    return directorioactual + "\\imagenes";
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.LeeCarpetaImagenes, " + ex.Message);
                    return "";
                }
            }

            /// <summary>
            /// Reads a text file into a list of lines. A missing file gives an empty list, while a
            /// read error gives null, so callers that use Count must handle both.
            /// </summary>
            public static List<string> LeeFicheroTexto(string fichero)
            {
                try
                {
                    List<string> listado = new List<string>();

                    if (ExisteArchivo(fichero))
                    {
                        using (StreamReader file = new StreamReader(fichero))
                        {
                            string linea;
                            while ((linea = file.ReadLine()) != null)
                            {
                                listado.Add(linea);
                            }
                        }
                    }
                    return listado;

                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.LeeFicheroTexto, " + ex.Message);
                    // Null here, unlike the empty list for a missing file, marks a failed read.
                    return null;
                }
            }

            /// <summary>
            /// Reads a whole file into one string, adding Environment.NewLine after every line, so
            /// the result ends with a line break. A missing file is logged and gives an empty
            /// string.
            /// </summary>
            public static string LeeFicheroTextoACadena(string fichero)
            {
                string Cadena = "";
                string linea = "";
               
                try
                {
                    using (StreamReader file = new StreamReader(fichero))
                    {
                        while ((linea = file.ReadLine()) != null)
                        {
                            Cadena = Cadena + linea + Environment.NewLine;
                        }
                    }
                    return Cadena;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Archivos.LeeFicheroTextoACadena, " + ex.Message);
                    return "";
                }
            }
        }

        public static class Cadena
        {
            /// <summary>
            /// Zero-based index of a character from a start position. It returns -1 both when the
            /// character is absent and when the string is null or the start is out of range,
            /// because those errors are caught.
            /// </summary>
            public static int Busca(string Cadena, char Caracter, int PosicionInicial)
            {
                try
                {
                    int pos = Cadena.IndexOf(Caracter, PosicionInicial);
                    return pos;
                }
                catch
                {
                    return -1;
                }
            }
        }

        public static class Datos
        {
            /// <summary>
            /// Reads one blob column of the row with the given Id from the local database. It
            /// returns null when there is no row, and also when the value is NULL, because casting
            /// DBNull to byte[] throws and is caught.
            /// </summary>
            public static byte[] LeeCampoImagen(string tabla, string nombrecampo, int id)
            {
                byte[] buffer = null;
                using (SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion))
                {
                    conn.Open();                  

                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        cmd.CommandText = "SELECT " + nombrecampo + " FROM " + tabla + " WHERE Id=" + id.ToString();
                        try
                        {
                            buffer = (byte[])cmd.ExecuteScalar();
                            conn.Close();
                        }
                        catch
                        {
                            buffer = null;
                            conn.Close();
                        }
                    }
                }
                return buffer;
            }

            /// <summary>
            /// Looks a column up in the VariablesGlobales.Estructura description, matching table
            /// and column names trimmed and case-insensitively, and returns its type as a word. It
            /// gives an empty string when nothing matches or the type is one of the others, such as
            /// IMAGEN.
            /// </summary>
            public static string TipoDato(string Tabla, string Campo)
            {
                string Tipo = "";

                foreach (Tabla ta in VariablesGlobales.Estructura.Tablas)
                {
                    if (ta.Nombre.ToUpper().Trim() == Tabla.ToUpper().Trim())
                    {
                        foreach (Campo2 cam in ta.Campos)
                        {
                            if (cam.Nombre.ToUpper().Trim() == Campo.ToUpper().Trim())
                            {
                                if (cam.TipoDato == Campo2.Tipo.ENTERO)
                                {
                                    Tipo = "ENTERO";
                                }
                                if (cam.TipoDato == Campo2.Tipo.REAL)
                                {
                                    Tipo = "REAL";
                                }
                                if (cam.TipoDato == Campo2.Tipo.TEXTO)
                                {
                                    Tipo = "TEXTO";
                                }
                                if (cam.TipoDato == Campo2.Tipo.FECHA)
                                {
                                    Tipo = "FECHA";
                                }
                                if (cam.TipoDato == Campo2.Tipo.CARACTER)
                                {
                                    Tipo = "CARACTER";
                                }
                                if (cam.TipoDato == Campo2.Tipo.MEMO)
                                {
                                    Tipo = "MEMO";
                                }
                            }
                        }
                    }
                }

                return Tipo;
            }

            /// <summary>
            /// Inserts a row that sets only its ID column. Errors such as a duplicate key or a
            /// missing table are logged and not rethrown.
            /// </summary>
            public static void InsertarRegistro(string tabla, string valor)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    string sql = "";

                    sql = "INSERT INTO " + tabla + "(ID) VALUES(@VALOR)";
                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    SQLiteParameter paramID = new SQLiteParameter();
                    paramID.ParameterName = "VALOR";
                    paramID.Value = valor;
                    command.Parameters.Add(paramID);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsertaRegistro, " + ex.Message);
                }
            }

            /// <summary>
            /// Deletes every row whose key column equals the value; the value is passed as a
            /// parameter, while table and column names are joined into the SQL.
            /// </summary>
            public static void BorrarRegistro(string tabla, string campoclave, string valor)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    string sql = "";

                    sql = "DELETE FROM " + tabla + " WHERE " + campoclave + "=@VALOR";
                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    SQLiteParameter paramID = new SQLiteParameter();
                    paramID.ParameterName = "VALOR";
                    paramID.Value = valor;
                    command.Parameters.Add(paramID);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsertaRegistro, " + ex.Message);
                }
            }

            /// <summary>
            /// Same as the two-argument InsertarRegistro, but the single column to fill is named by
            /// the caller.
            /// </summary>
            public static void InsertarRegistro(string tabla, string campoclave, string valor)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    string sql = "";

                    sql = "INSERT INTO " + tabla + "(" + campoclave + ") VALUES(@VALOR)";
                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    SQLiteParameter paramID = new SQLiteParameter();
                    paramID.ParameterName = "VALOR";
                    paramID.Value = valor;
                    command.Parameters.Add(paramID);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex) 
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsertaRegistro, " + ex.Message);
                }             
            }

            /// <summary>
            /// Updates one column of the row whose ID equals valorclave. The ID is joined into the
            /// SQL text, so it must be numeric text, while the new value goes in as a parameter of
            /// any type.
            /// </summary>
            public static void AsignarCampo(string tabla, string valorclave, string campo, object valorcampo)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    string sql = "";

                    sql = "UPDATE " + tabla + " SET " + campo + "=@VALOR WHERE ID=" + valorclave;
                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    SQLiteParameter paramID = new SQLiteParameter();
                    paramID.ParameterName = "VALOR";
                    paramID.Value = valorcampo;
                    command.Parameters.Add(paramID);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsertaRegistro, " + ex.Message);
                }
            }

            /// <summary>
            /// Variant of AsignarCampo with a chosen key column. Both the key value and the new
            /// value are passed as parameters.
            /// </summary>
            public static void AsignarCampo(string tabla, string campoclave, string valorclave, string campo, object valorcampo)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    string sql = "";

                    sql = "UPDATE " + tabla + " SET " + campo + "=@VALOR WHERE " + campoclave + "=@CAMPOCLAVE";
                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    SQLiteParameter paramID = new SQLiteParameter();
                    paramID.ParameterName = "VALOR";
                    paramID.Value = valorcampo;
                    command.Parameters.Add(paramID);
                    paramID = new SQLiteParameter();
                    paramID.ParameterName = "CAMPOCLAVE";
                    paramID.Value = valorclave;
                    command.Parameters.Add(paramID);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsertaRegistro, " + ex.Message);
                }
            }

            /// <summary>
            /// Writes to the PARAMETROS table. "ID" as the column inserts a new row with that ID;
            /// any other column is updated in all rows of the table.
            /// </summary>
            public static void InsertaParametro(string campo, string valor)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    string sql = "";

                    if (campo == "ID")
                    {
                        sql = "INSERT INTO PARAMETROS(" + campo + ") VALUES(@VALOR)";
                    }
                    else
                    {
                        sql = "UPDATE PARAMETROS SET " + campo + "=@VALOR";
                    }

                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    SQLiteParameter paramID = new SQLiteParameter();
                    paramID.ParameterName = "VALOR";
                    paramID.Value = valor;
                    command.Parameters.Add(paramID);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsertaParametro, " + ex.Message);
                }
            }

            /// <summary>
            /// Adds a column to an existing local table, mapping each Campo2 type to an SQL type
            /// name. TEXTO uses the field's Tamano as its VARCHAR length and REAL becomes
            /// DECIMAL(15,2).
            /// </summary>
            public static void CreacionCampo(string tabla, Campo2 campo)
            {
                try
                {
                    string sql = "ALTER TABLE " + tabla + " ADD " + campo.Nombre;

                    if (campo.TipoDato == Campo2.Tipo.ENTERO)
                    {
                        sql += " INTEGER";
                    }
                    if (campo.TipoDato == Campo2.Tipo.TEXTO)
                    {
                        sql += " VARCHAR(" + campo.Tamano.ToString() + ")";
                    }                    
                    if (campo.TipoDato == Campo2.Tipo.IMAGEN)
                    {
                        sql += " BLOB";
                    }
                    if (campo.TipoDato == Campo2.Tipo.MEMO)
                    {
                        sql += " TEXT";
                    }
                    if (campo.TipoDato == Campo2.Tipo.CARACTER)
                    {
                        sql += " CHAR(1)";
                    }
                    if (campo.TipoDato == Campo2.Tipo.FECHA)
                    {
                        sql += " DATE";
                    }
                    if (campo.TipoDato == Campo2.Tipo.REAL)
                    {
                        sql += " DECIMAL(15,2)";
                    }

                    sql += ";";

                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.CreacionCampo, " + ex.Message);
                }
            }

            /// <summary>
            /// Builds and runs CREATE TABLE from a Tabla description. Each column text ends with a
            /// comma, and a primary key constraint for the indexed integer column is added last,
            /// before the closing parenthesis.
            /// </summary>
            public static void CreacionTabla(Tabla tabla)
            {
                try
                {
                    string sql = "";
                    string nombreclave="";

                    sql = "CREATE TABLE " + tabla.Nombre + "(";

                    foreach (Campo2 campo in tabla.Campos)
                    {
                        sql = sql + campo.Nombre + " ";

                        if (campo.TipoDato == Campo2.Tipo.ENTERO)
                        {
                            sql += " INTEGER";
                            // Only ENTERO columns can become the key. If several are marked
                            // Indice, the last one overwrites nombreclave and becomes the key,
                            // while all of them get NOT NULL.
                            if (campo.Indice)
                            {
                                sql += " NOT NULL,";
                                nombreclave = "CONSTRAINT \"PK_" + tabla.Nombre + "\"  PRIMARY KEY (\"" + campo.Nombre + "\")";
                            }
                            else
                            {
                                sql += ",";
                            }
                        }
                        if (campo.TipoDato == Campo2.Tipo.IMAGEN)
                        {
                            sql += " BLOB,";
                        }
                        if (campo.TipoDato == Campo2.Tipo.TEXTO)
                        {
                            sql += " VARCHAR(" + campo.Tamano.ToString() + "),";
                        }
                        if (campo.TipoDato == Campo2.Tipo.MEMO)
                        {
                            sql += " TEXT,";
                        }
                        if (campo.TipoDato == Campo2.Tipo.CARACTER)
                        {
                            sql += " CHAR(1),";
                        }
                        if (campo.TipoDato == Campo2.Tipo.FECHA)
                        {
                            sql += " DATE,";
                        }
                        if (campo.TipoDato == Campo2.Tipo.REAL)
                        {
                            sql += " DECIMAL(15,2),";
                        }
                    }
                    // Example: table CLIENTES with an indexed ENTERO ID and a TEXTO NOMBRE of size
                    // 50 gives CREATE TABLE CLIENTES(ID  INTEGER NOT NULL,NOMBRE  VARCHAR(50),
                    // CONSTRAINT "PK_CLIENTES"  PRIMARY KEY ("ID")).
                    sql = sql + " " + nombreclave;
                    sql += ")";
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();

                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.CreacionTabla, " + ex.Message);
                }
            }

            /// <summary>
            /// Creates an empty SQLite database file at the given path; Directorio is the file path
            /// itself. Errors are both shown and logged, and false is returned.
            /// </summary>
            public static bool CrearBaseDatos(string Directorio)
            {         
                try
                {
                    SQLiteConnection.CreateFile(Directorio);
                    return true;
                }
                catch (Exception ex)
                {
                    Funciones.Pantalla.MuestraMensaje(ex.Message);
                    Funciones.Log.InsertaTexto("Error en Datos.CrearBaseDatos, " + ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Builds a SQLite version 3 connection string for the given file, with both branches
            /// of EsLocal producing the same text.
            /// </summary>
            public static string DevuelveCadenaConexionDinamica(bool EsLocal, string archivo, string ip)
            {
                try
                {
                    string cadenaconexionlocal = "";
                    if (EsLocal)
                    {
                        cadenaconexionlocal = "Data Source=" + archivo + ";Version=3;New=False;Compress=True;";
                    }
                    else
                    {
                        cadenaconexionlocal = "Data Source=" + archivo + ";Version=3;New=False;Compress=True;";
                    }
                    return cadenaconexionlocal;
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.DevuelveCadenaConexionDinamica (3 parámetros), " + ex.Message);
                    return "";
                }
            }

            /// <summary>
            /// Runs any SQL statement that returns no rows against the local database. Errors are
            /// logged and not rethrown, so the caller cannot see them.
            /// </summary>
            public static void EjecutaProceso(string sql)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    SQLiteCommand command = new SQLiteCommand();
                    command.Connection = conn;
                    command.CommandText = sql;
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.EjecutaProceso, " + ex.Message);
                }
            } 

            /// <summary>
            /// Inserts one default row with ID and NOMBRE into the table named by the object; the
            /// name is a parameter, while the code is joined into the SQL as a number.
            /// </summary>
            public static void InsercionDatos(DatoDefecto objeto)
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    string sql = "";
                    conn.Open();

                    // Only the exact marker "*" fills the BLO column; any other value leaves it
                    // out of the insert.
                    if (objeto.Bloqueado == "*")
                    {
                        sql = "INSERT INTO " + objeto.Tabla + "(ID,NOMBRE,BLO) VALUES(" + objeto.Codigo + ",@NOMBRE,'*')";
                    }
                    else
                    {
                        sql = "INSERT INTO " + objeto.Tabla + "(ID,NOMBRE) VALUES(" + objeto.Codigo + ",@NOMBRE)";
                    }

                    SQLiteCommand command = new SQLiteCommand(sql, conn);
                    command.Parameters.AddWithValue("@NOMBRE", objeto.Nombre);
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch(Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsercionDatos, " + ex.Message);
                }
            }

            /// <summary>
            /// Creates user 1, "invitado", as administrator, with the same word as password, stored
            /// as a salted hash from Encriptacion. Running it again fails on the existing ID and is
            /// only logged.
            /// </summary>
            public static void InsertaValidacionDefecto()
            {
                try
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    SQLiteCommand command = new SQLiteCommand("INSERT INTO USUARIOS(ID,USUARIO,CONTRASENA,ADMINISTRADOR) VALUES(1,'invitado',@CONTRASENA,'*')", conn);
                    command.Parameters.AddWithValue("@CONTRASENA", Encriptacion.EncriptaContrasena("invitado"));
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Funciones.Log.InsertaTexto("Error en Datos.InsertaValidacionDefecto, " + ex.Message);
                }
            }

            /// <summary>
            /// Next free ID of a table as text: the largest ID plus one. For example IDs 1 to 7
            /// give "8", and an empty table gives "1". Errors are not caught.
            /// </summary>
            public static string UltimoIndice(string tabla)
            {
                string ultimo = "1";

                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                SQLiteCommand command = new SQLiteCommand("SELECT ID FROM " + tabla + " ORDER BY ID DESC", conn);
                conn.Open();
                SQLiteDataReader DR = command.ExecuteReader();

                if (DR.Read())
                {
                    ultimo = Convert.ToString(Valoraciones.Valorar(DR[0]) + 1);
                }

                DR.Close();
                conn.Close();

                return ultimo;
            }

            /// <summary>
            /// Checks a user name and a plain password against the USUARIOS table. The stored hash
            /// holds its own salt, so each one is checked with Encriptacion.ComparaContrasena
            /// instead of being compared as text.
            /// </summary>
            public static bool ValidadoContrasena(string usuario, string contrasena)
            {
                bool validado = false;

                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                // The name matches either as typed or fully upper-cased, so "ana" finds a user
                // stored as "ana" or "ANA".
                SQLiteCommand command = new SQLiteCommand("SELECT CONTRASENA FROM USUARIOS WHERE USUARIO=@USUARIO OR USUARIO=@USUARIOMAYUSCULAS", conn);
                command.Parameters.AddWithValue("@USUARIO", usuario);
                command.Parameters.AddWithValue("@USUARIOMAYUSCULAS", usuario.ToUpper());
                conn.Open();
                SQLiteDataReader DR = command.ExecuteReader();

                // All matching rows are checked, and one that validates is enough.
                while (DR.Read())
                {
                    if (Encriptacion.ComparaContrasena(contrasena, DR[0].ToString()))
                    {
                        validado = true;
                    }
                }

                DR.Close();
                conn.Close();

                return validado;
            }

            /// <summary>
            /// Returns one column of the row with the given ID as text, or an empty string when
            /// there is no row or the value is NULL. The table, column and code are all joined into
            /// the SQL.
            /// </summary>
            public static string ValorCampo(string tabla, string codigo, string campo)
            {
                string valor = "";

                using (SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion))
                using (SQLiteCommand command = new SQLiteCommand("SELECT " + campo + " FROM " + tabla + " WHERE ID=" + codigo, conn))
                {
                    conn.Open();
                    using (SQLiteDataReader DR = command.ExecuteReader())
                    {
                        if (DR.Read())
                        {
                            valor = Convert.ToString(DR[0]);
                        }
                    }
                }

                return valor;
            }

            /// <summary>
            /// Same lookup with a chosen key column. The key value is joined into the SQL without
            /// quotes, so text keys must already be quoted by the caller.
            /// </summary>
            public static string ValorCampo(string tabla, string campocodigo, string valorcodigo, string campo)
            {
                string valor = "";

                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                SQLiteCommand command = new SQLiteCommand("SELECT " + campo + " FROM " + tabla + " WHERE " + campocodigo + "=" + valorcodigo, conn);
                conn.Open();
                SQLiteDataReader DR = command.ExecuteReader();

                if (DR.Read())
                {
                    valor = Convert.ToString(DR[0]);
                }

                DR.Close();
                conn.Close();

                return valor;
            }

            /// <summary>
            /// First column of the first row of any query as text, with an empty string when it
            /// returns no rows.
            /// </summary>
            public static string ValorConsulta(string consulta)
            {
                string valor = "";

                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                SQLiteCommand command = new SQLiteCommand(consulta, conn);
                conn.Open();
                SQLiteDataReader DR = command.ExecuteReader();

                if (DR.Read())
                {
                    valor = Convert.ToString(DR[0]);
                }

                DR.Close();
                conn.Close();

                return valor;
            }

            /// <summary>
            /// True when a row with that ID exists; the code is joined into the SQL.
            /// </summary>
            public static bool ExisteRegistro(string tabla, string codigo)
            {
                bool existe = false;

                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                SQLiteCommand command = new SQLiteCommand("SELECT ID FROM " + tabla + " WHERE ID=" + codigo, conn);
                conn.Open();
                SQLiteDataReader DR = command.ExecuteReader();

                if (DR.Read())
                {
                    existe = true;
                }

                DR.Close();
                conn.Close();

                return existe;
            }
        }

        public static class Fechas
        {
            /// <summary>
            /// Whole days from FechaInicial to FechaFinal, with both parsed in the current culture.
            /// Example: "01/03/2024" to "05/03/2024" gives 4, the reverse gives -4, and 4 again
            /// with ValorAbsoluto.
            /// </summary>
            public static int DiferenciaDias(string FechaInicial, string FechaFinal, bool ValorAbsoluto)
            {
                int Dif = 0;

                DateTime fecha1 = Convert.ToDateTime(FechaInicial);
                DateTime fecha2 = Convert.ToDateTime(FechaFinal);
                Dif = (fecha2 - fecha1).Days;

                if (ValorAbsoluto)
                {
                    Dif = System.Math.Abs(Dif);
                }

                return Dif;
            }

            public static int AnoActual()
            {
                return DateTime.Now.Year;
            }

            //Toma un objeto que debe venir en formato de texto y con fecha correcta dd/mm/aaaa
            public static string FechaASqlite(object Fecha)
            {
                try
                {
                    string Cadena = "";
                    // Null becomes an empty string here, so it ends with an empty result rather
                    // than an exception.
                    string fecha = Convert.ToString(Fecha);
                    if (fecha.Length > 10)
                    {
                        fecha = fecha.Substring(0, 10);
                    }

                    // Eight characters are read as yyyymmdd: "20240305" becomes "2024-03-05".
                    if (fecha.Length == 8)
                    {
                        Cadena = fecha.Substring(0, 4) + "-" + fecha.Substring(4, 2) + "-" + fecha.Substring(6, 2);
                    }

                    // Ten characters are read as dd/mm/yyyy with any separators: "05/03/2024"
                    // becomes "2024-03-05". Any other length returns an empty string.
                    if (fecha.Length == 10)
                    {
                        Cadena = fecha.Substring(6, 4) + "-" + fecha.Substring(3, 2) + "-" + fecha.Substring(0, 2);
                    }

                    return Cadena;
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Converts "dd/mm/yyyy" text into a yyyymmdd integer: "05/03/2024" gives 20240305.
            /// Unreadable text gives 0.
            /// </summary>
            public static int FormatoFecha(string Fecha)
            {
                int Dia=0;
                int Mes=0;
                int Ano=0;

                try
                {
                    DesglosarFechaTexto(Fecha, ref Dia, ref Mes, ref Ano);
                    return Ano * 10000 + Mes * 100 + Dia;
                }
                catch
                {
                    return 0;
                }
            }

            /// <summary>
            /// Reverse of the yyyymmdd form: 20240305 splits into 2024, 3 and 5 and gives
            /// "05/03/2024", while 0 gives "00/00/0000".
            /// </summary>
            public static string FormatoFecha(int Fecha)
            {
                int Dia, Mes;
                int Ano = (Fecha / 10000);
                Mes = (Fecha - Ano * 10000) / 100;
                Dia = Fecha - Ano * 10000 - Mes * 100;
                return FormatoEntero(Dia, 2) + "/" + FormatoEntero(Mes, 2) + "/" + FormatoEntero(Ano, 4);
            }

            /// <summary>
            /// Keeps the first ten characters of a stored date, which drops a time part. Null or
            /// DBNull give an empty string.
            /// </summary>
            public static string FechaDeSqlite(object Fecha)
            {
                try
                {
                    string fecha = Convert.ToString(Fecha);
                    if (fecha.Length > 10)
                    {
                        fecha = fecha.Substring(0, 10);
                    }
                    return fecha;
                }
                catch
                {
                    return "";
                } 
            }

            /// <summary>
            /// First ten characters of the current date and time in the current culture's format.
            /// Log.Inserta reads it as dd/mm/yyyy, which only holds in cultures with that layout.
            /// </summary>
            public static string FechaHoy()
            {
                return DateTime.Now.ToString().Substring(0, 10);
            }

            /// <summary>
            /// Today as a yyyymmdd integer, in the same form as FormatoFecha(string).
            /// </summary>
            public static int FechaHoyEntero()
            {
                return DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            }

            /// <summary>
            /// Spanish month name for 1 to 12, optionally upper-cased; any other number gives an
            /// empty string.
            /// </summary>
            public static string NombreMes(int Mes, bool Mayusculas)
            {
                string NombreMes = "";
                switch (Mes)
                {
                    case 1:
                        NombreMes = "Enero";
                        break;
                    case 2:
                        NombreMes = "Febrero";
                        break;
                    case 3:
                        NombreMes = "Marzo";
                        break;
                    case 4:
                        NombreMes = "Abril";
                        break;
                    case 5:
                        NombreMes = "Mayo";
                        break;
                    case 6:
                        NombreMes = "Junio";
                        break;
                    case 7:
                        NombreMes = "Julio";
                        break;
                    case 8:
                        NombreMes = "Agosto";
                        break;
                    case 9:
                        NombreMes = "Septiembre";
                        break;
                    case 10:
                        NombreMes = "Octubre";
                        break;
                    case 11:
                        NombreMes = "Noviembre";
                        break;
                    case 12:
                        NombreMes = "Diciembre";
                        break;
                }

                if (Mayusculas)
                {
                    NombreMes = NombreMes.ToUpper();
                }

                return NombreMes;
            }
        }

        public static class Log
        {
            /// <summary>
            /// Adds an audit row to the local LOG table with the user, today's date as yyyy-mm-dd,
            /// the time as HH:mm, the table, this machine's IP and the operation. Errors are not
            /// caught.
            /// </summary>
            public static void Inserta(string usuario, string tabla, string ip, string operacion)
            {
                SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                // The ID comes from UltimoIndice, which reads it on its own connection before this
                // insert. The time is the first five characters of TimeOfDay, for example
                // 09:05:33.12 becomes "09:05".
                string sql = "INSERT INTO LOG(ID,USUARIO,FECHA,HORA,TABLA,IP,OPERACION) VALUES(" + Funciones.Datos.UltimoIndice("LOG") + ",@usuario,@fechahoy,'" + DateTime.Now.TimeOfDay.ToString().Substring(0, 5) + "',@tabla,@ip,@operacion)";
                
                SQLiteCommand command = new SQLiteCommand(sql, conn);
                command.Parameters.AddWithValue("@usuario", usuario ?? "");
                command.Parameters.AddWithValue("@tabla", tabla ?? "");
                command.Parameters.AddWithValue("@ip", Red.ObtenerIp());
                command.Parameters.AddWithValue("@operacion", operacion ?? "");
                
                conn.Open();
                
                SQLiteParameter param = new SQLiteParameter();
                param.ParameterName = "fechahoy";
                // FechaHoy's dd/mm/yyyy is rearranged into yyyy-mm-dd: "05/03/2024" becomes
                // "2024-03-05".
                param.Value = Fechas.FechaHoy().Substring(6, 4) + "-" + Fechas.FechaHoy().Substring(3, 2) + "-" + Fechas.FechaHoy().Substring(0, 2);
                command.Parameters.Add(param);
 
                command.ExecuteNonQuery();

                conn.Close();
            }

            /// <summary>
            /// Loads the whole LOG table, newest first, into _oLog objects and shows it with the
            /// rptLog report. Nothing happens when no database has been chosen yet.
            /// </summary>
            public static void Visualiza()
            {
                if (VariablesGlobales.CadenaConexion != "")
                {
                    List<_oLog> Lista = new List<_oLog>();

                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);
                    
                    SQLiteCommand command = new SQLiteCommand("SELECT ID,USUARIO,FECHA,HORA,TABLA,IP,OPERACION FROM LOG ORDER BY ID DESC", conn);
                    
                    conn.Open();
                    
                    SQLiteDataReader DR = command.ExecuteReader();

                    while (DR.Read())
                    {
                        _oLog l = new _oLog();
                        l.Fecha = Convert.ToString(DR["FECHA"]);
                        l.Hora = Convert.ToString(DR["HORA"]);
                        l.Operacion = Convert.ToString(DR["OPERACION"]);
                        l.Tabla = Convert.ToString(DR["TABLA"]);
                        l.Usuario = Convert.ToString(DR["USUARIO"]);
                        Lista.Add(l);                    
                    }

                    DR.Close();
                    conn.Close();

                    // The overload without a title is used, so rptLog gets no header or footer
                    // parameters.
                    Funciones.Informes.AbreInforme(new rptLog(), Lista);
                }
            }

            /// <summary>
            /// Deletes every log row with a positive ID. It returns true once the delete has run
            /// and false only when no connection string is set.
            /// </summary>
            public static bool VaciaLog()
            {
                bool Ok = false;

                if (VariablesGlobales.CadenaConexion != "")
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);

                    SQLiteCommand command = new SQLiteCommand("DELETE FROM LOG WHERE ID>0", conn);

                    conn.Open();

                    command.ExecuteNonQuery();
                    Ok = true;

                    conn.Close();
                }

                return Ok;
            }

            /// <summary>
            /// Number of rows in LOG, or 0 when no database is chosen.
            /// </summary>
            public static int NumeroRegistros()
            {
                int NumReg = 0;

                if (VariablesGlobales.CadenaConexion != "")
                {
                    SQLiteConnection conn = new SQLiteConnection(VariablesGlobales.CadenaConexion);

                    SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM LOG", conn);

                    conn.Open();

                    SQLiteDataReader DR = command.ExecuteReader();

                    if (DR.Read())
                    {
                        NumReg = Funciones.Valoraciones.Valorar(DR[0]);
                    }

                    DR.Close();
                    conn.Close();
                }

                return NumReg;
            }

            /// <summary>
            /// Appends a time-stamped line to log.txt in the program folder. Nearly every catch
            /// block in this class reports through here.
            /// </summary>
            public static void InsertaTexto(string Texto)
            {
                try
                {
                    string LogFile = Archivos.DirectorioAplicacion() + "\\log.txt";

                    System.IO.File.AppendAllText(LogFile, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + Texto + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    // If the log file cannot be written, the message is shown in a dialog instead,
                    // so the error is not lost and this method does not call itself again.
                    Funciones.Pantalla.MuestraMensaje(ex.Message);
                }
            }
        }

        public static class Pantalla
        {
            /// <summary>
            /// Closes every MDI child of the given main form. MdiChildren returns a copy, so
            /// closing windows during the loop does not change the array being walked.
            /// </summary>
            public static void CerrarVentanas(Form formularioprincipal)
            {
                Form[] hijos = formularioprincipal.MdiChildren;

                for (int x = 0; x < hijos.Length; x = x + 1)
                {
                    hijos[x].Close();
                }
            }

            /// <summary>
            /// Creates a new ToolTip for each call and attaches the text to the control.
            /// </summary>
            public static void AsociaAyudaContextual(Control control, string mensaje)
            {
                System.Windows.Forms.ToolTip TTMensaje = new System.Windows.Forms.ToolTip();

                // Set up the delays for the ToolTip.
                TTMensaje.AutoPopDelay = 5000;
                // All delays are in milliseconds: the tip stays 5 s, appears after 1 s, and takes
                // 0.5 s to move to another control.
                TTMensaje.InitialDelay = 1000;
                TTMensaje.ReshowDelay = 500;
                // Force the ToolTip text to be displayed whether or not the form is active.
                TTMensaje.ShowAlways = true;

                // Set up the ToolTip text for the control.
                TTMensaje.SetToolTip(control, mensaje);
            } 

            /// <summary>
            /// Opens the purchase form as a modal dialog.
            /// </summary>
            public static void AbrePantallaCompra(string Texto)
            {
                frmComprarAhora fCA = new frmComprarAhora();
                fCA.ShowDialog(); 
            }

            /// <summary>
            /// Same purchase form, with the limitation text set before it opens.
            /// </summary>
            public static void AbrePantallaCompraLimitaciones(string Texto, string Limitacion)
            {
                frmComprarAhora fCA = new frmComprarAhora();
                fCA.Limitacion = Limitacion;
                fCA.ShowDialog();
            }

            //Muestra un mensaje de aviso
            public static void MuestraMensaje(string TextoMensaje)
            {
                // All plain messages are shown in capitals; a null text throws here.
                TextoMensaje = TextoMensaje.ToUpper();

                frmMensaje mens = new frmMensaje();               
                mens.mensaje = TextoMensaje;
                mens.ShowDialog();
            }

            public static bool MuestraMensajeSiNo(string TextoMensaje)
            {
                TextoMensaje = TextoMensaje.ToUpper();
                
                frmMensajeSiNo mens = new frmMensajeSiNo();
                mens.mensaje = TextoMensaje;
                mens.ShowDialog();

                // The answer is read from the form after ShowDialog returns, so it holds the
                // user's choice.
                return mens._Respuesta;
            }

            /// <summary>
            /// Shows the upper-cased text in a Notificador with a fixed title, without blocking
            /// like the dialogs above.
            /// </summary>
            public static void MuestraNotificador(string TextoMensaje)
            {
                TextoMensaje = TextoMensaje.ToUpper();

                Notificador not = new Notificador();
                not._Mostrar("Torvane Apps", TextoMensaje);
            }

            /// <summary>
            /// Creates a new Imagen on each call and returns its picture for the given type.
            /// </summary>
            public static Image DevuelveImagen(Imagen.Tipo tipo)
            {
                Imagen Imagenes = new Imagen();
                return Imagenes.DevuelveImagen(tipo);
            }

            /// <summary>
            /// Draws an image into a square bitmap of the given size and returns it as an Icon.
            /// With keepAspectRatio it is scaled to fit and centred. Example: a 200x100 image at
            /// size 64 has r = 2, so it is drawn 64x32 at y = (64-32)/2 = 16.
            /// </summary>
            public static Icon ConvierteImagenAIcono(Image img, int size, bool keepAspectRatio)
            {
                Bitmap square = new Bitmap(size, size); // create new bitmap
                Graphics g = Graphics.FromImage(square); // allow drawing to it
                int x, y, w, h; // dimensions for new image
                if (!keepAspectRatio || img.Height == img.Width)
                {
                    // just fill the square
                    x = y = 0; // set x and y to 0
                    w = h = size; // set width and height to size
                }
                else
                {
                    // work out the aspect ratio
                    float r = (float)img.Width / (float)img.Height;
                    // set dimensions accordingly to fit inside size^2 square
                    if (r > 1)
                    { // w is bigger, so divide h by r
                        w = size;
                        h = (int)((float)size / r);
                        x = 0; y = (size - h) / 2; // center the image
                    }
                    else
                    { // h is bigger, so multiply w by r
                        w = (int)((float)size * r);
                        h = size;
                        y = 0; x = (size - w) / 2; // center the image
                    }
                }
                // make the image shrink nicely by using HighQualityBicubic mode
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, x, y, w, h); // draw image with specified dimensions
                g.Flush(); // make sure all drawing ops are committed
                g.Dispose();
                // GetHicon creates a native icon handle, and Icon.FromHandle wraps it.
                return System.Drawing.Icon.FromHandle(square.GetHicon()); // get icon from bitmap and return it
            }

            /// <summary>
            /// Returns an image from five image-list catalogues of 250 entries each, chosen by a
            /// one-based code. It returns null for codes it cannot place, including any index
            /// error.
            /// </summary>
            public static Image CargaImagen(int Codigo)
            {
                Image ImagenTratada = null;
                int Pos = 0;

                try
                {
                    // Zero and -1 to -6 are replaced by fixed catalogue codes; other negative
                    // codes stay non-positive, match no range below, and return null.
                    if (Codigo <= 0)
                    {
                        if (Codigo == 0)
                        {
                            Codigo = 338;        
                        }
                        if (Codigo == -1)
                        {
                            Codigo = 327;
                        }
                        if (Codigo == -2)
                        {
                            Codigo = 288;
                        }
                        if (Codigo == -3)
                        {
                            Codigo = 368;
                        }
                        if (Codigo == -4)
                        {
                            Codigo = 382;
                        }
                        if (Codigo == -5)
                        {
                            Codigo = 536;
                        }
                        if (Codigo == -6)
                        {                            
                            Codigo = 793;
                        }
                    }

                    // Example: code 260 falls in the second range, so it uses Catalogo2 at index
                    // 260-1-250 = 9.
                    if (Codigo > 0 && Codigo <= 250)
                    {
                        Pos = Codigo - 1;
                        Catalogo1 Catalogo = new Catalogo1();
                        ImagenTratada = Catalogo.Lista.Images[Pos];
                    }

                    if (Codigo > 250 && Codigo <= 500)
                    {
                        Pos = Codigo - 1 - 250;
                        Catalogo2 Catalogo = new Catalogo2();
                        ImagenTratada = Catalogo.Lista.Images[Pos];
                    }

                    if (Codigo > 500 && Codigo <= 750)
                    {
                        Pos = Codigo - 1 - 500;
                        Catalogo3 Catalogo = new Catalogo3();
                        ImagenTratada = Catalogo.Lista.Images[Pos];
                    }

                    if (Codigo > 750 && Codigo <= 1000)
                    {
                        Pos = Codigo - 1 - 750;
                        Catalogo4 Catalogo = new Catalogo4();
                        ImagenTratada = Catalogo.Lista.Images[Pos];
                    }

                    // Codes above 1000 go to Catalogo5 with no upper limit; an index past its list
                    // throws and is turned into null.
                    if (Codigo > 1000)
                    {
                        Pos = Codigo - 1 - 1000;
                        Catalogo5 Catalogo = new Catalogo5();
                        ImagenTratada = Catalogo.Lista.Images[Pos];
                    }
                }
                catch
                {
                    return null;
                }

                return ImagenTratada;
            }
        }

        //Clase Red
        public static class Red
        {
            /// <summary>
            /// Sends a plain-text UTF-8 mail from the program's fixed account through an external
            /// SMTP service on port 587 with SSL. The password comes from AppSettings, keyed by the
            /// account name.
            /// </summary>
            public static bool EnviarCorreo(string correoreceptor, string textoamostrar, string asunto, string mensaje)
            {
                bool correoenviado = false;

                MailMessage m = new MailMessage();
                m.To.Add(correoreceptor);
                m.From = new MailAddress("cuenta@torvane.example", textoamostrar, System.Text.Encoding.UTF8);
                m.Subject = asunto;
                m.SubjectEncoding = System.Text.Encoding.UTF8;
                m.Body = mensaje;
                m.BodyEncoding = System.Text.Encoding.UTF8;
                m.IsBodyHtml = false;

                SmtpClient smtp = new SmtpClient();
                //para gmail
                smtp.Credentials = new NetworkCredential("cuenta@torvane.example", ConfigurationManager.AppSettings["cuenta@torvane.example"]);
                // Port 587 with EnableSsl makes SmtpClient upgrade the connection with STARTTLS
                // before it logs in.
                smtp.Port = 587;
                smtp.Host = "smtp.gmail.com";
                smtp.EnableSsl = true;
                
                try
                {
                    smtp.Send(m);
                    correoenviado = true;
                }
                catch
                {
                    return false;
                }

                return correoenviado;
            }

            /// <summary>
            /// Plain-text form of EnviarCorreoFenveVan.
            /// </summary>
            public static bool EnviarCorreoFenveVan(string correoreceptor, string textoamostrar, string asunto, string mensaje)
            {
                return EnviarCorreoFenveVan(correoreceptor, textoamostrar, asunto, mensaje, false);
            }

            /// <summary>
            /// Sends through the program's own mail host on the default SMTP port without SSL, the
            /// same as Aplicacion.EnviarCorreoFenveVan. Only Send is guarded, so recipient errors
            /// throw to the caller.
            /// </summary>
            public static bool EnviarCorreoFenveVan(string correoreceptor, string textoamostrar, string asunto, string mensaje, bool eshtml)
            {
                bool correoenviado = false;

                MailMessage m = new MailMessage();
                m.To.Add(correoreceptor);
                m.From = new MailAddress("info@brisavent.example", textoamostrar, System.Text.Encoding.UTF8);
                m.Subject = asunto;
                m.SubjectEncoding = System.Text.Encoding.UTF8;
                m.Body = mensaje;
                m.BodyEncoding = System.Text.Encoding.UTF8;
                m.IsBodyHtml = eshtml;

                SmtpClient smtp = new SmtpClient();
                smtp.Credentials = new NetworkCredential("info@brisavent.example", ConfigurationManager.AppSettings["info@brisavent.example"]);
                smtp.Host = "mail.brisavent.example";

                try
                {
                    smtp.Send(m);
                    correoenviado = true;
                }
                catch
                {
                    return false;
                }

                return correoenviado;
            }

            /// <summary>
            /// Same as EnviarCorreo with one file attached from the given path.
            /// </summary>
            public static bool EnviarCorreoAdjunto(string correoreceptor, string textoamostrar, string asunto, string mensaje, string adjunto)
            {
                bool correoenviado = false;

                MailMessage m = new MailMessage();
                m.To.Add(correoreceptor);
                m.From = new MailAddress("cuenta@torvane.example", textoamostrar, System.Text.Encoding.UTF8);
                m.Subject = asunto;
                m.SubjectEncoding = System.Text.Encoding.UTF8;
                m.Body = mensaje;
                m.BodyEncoding = System.Text.Encoding.UTF8;
                m.IsBodyHtml = false;
                // The attachment is created outside the try block, so a missing file throws to the
                // caller instead of returning false.
                m.Attachments.Add(new System.Net.Mail.Attachment(adjunto));

                SmtpClient smtp = new SmtpClient();
                //para gmail
                smtp.Credentials = new NetworkCredential("cuenta@torvane.example", ConfigurationManager.AppSettings["cuenta@torvane.example"]);
                smtp.Port = 587;
                smtp.Host = "smtp.gmail.com";
                smtp.EnableSsl = true;

                try
                {
                    smtp.Send(m);
                    correoenviado = true;
                }
                catch
                {
                    return false;
                }

                return correoenviado;
            }

            public static string ObtenerIp()
            {
                IPHostEntry ipEntry = Dns.GetHostEntry(System.Environment.MachineName);
                IPAddress[] addr = ipEntry.AddressList;

                string IP = "";

                for (int i = 0; i < addr.Length; i++)
                {
                    IP = addr[i].ToString();
                    if (IP.Length <= 15)
                    {
                        if (!IPAddress.IsLoopback(addr[i]))
                            return addr[i].ToString();
                    }
                }
                return IPAddress.Loopback.ToString();
            }
        }

        public static class Validacion
        {
            /// <summary>
            /// True when the text parses as a number in the invariant culture with every number
            /// style allowed, so "1,234.5", "-3" and "  7 " pass. Null becomes an empty string and
            /// gives false.
            /// </summary>
            public static bool EsNumerico(object Expresion)
            {
                bool Resultado;
                double Retval;
                Resultado = double.TryParse(Convert.ToString(Expresion), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out Retval);
                return Resultado;
            }            

            /// <summary>
            /// Turns short date entries into a full date in the current culture's short format, or
            /// an empty string when the result is not a valid date. Dots and dashes are first
            /// replaced by slashes.
            /// </summary>
            public static string ValidaFecha(string Fecha)
            {
                try
                {
                    string Cadena = "";
                    Fecha = Fecha.Trim().Replace(".", "/");
                    Fecha = Fecha.Trim().Replace("-", "/");
                    // Ten characters are taken as already complete, for example "05/03/2024".
                    if (Fecha.Length == 10)
                    {
                        Cadena = Fecha;
                    }
                    // Eight characters are read as ddmmyyyy: "05032024" becomes "05/03/2024".
                    if (Fecha.Length == 8)
                    {
                        Cadena = Fecha.Substring(0, 2) + "/" + Fecha.Substring(2, 2) + "/" + Fecha.Substring(4, 4);
                    }
                    if (Fecha.Length == 6)
                    {
                        // Six characters are read as ddmmyy and always put in the 2000s: "050324"
                        // becomes "05/03/2024".
                        Cadena = Fecha.Substring(0, 2) + "/" + Fecha.Substring(2, 2) + "/20" + Fecha.Substring(4, 2);
                    }
                    if (Fecha.Length == 4)
                    {
                        Cadena = Fecha.Substring(0, 2) + "/" + Fecha.Substring(2, 2) + "/" + DateTime.Now.Year.ToString();
                    }
                    // Five characters are read as "dd/mm" with the current year, while four
                    // characters are read as ddmm with the current year.
                    if (Fecha.Length == 5)
                    {
                        Cadena = Fecha.Substring(0, 2) + "/" + Fecha.Substring(3, 2) + "/" + DateTime.Now.Year.ToString();
                    }

                    // The final parse checks the date, so "31/02/2024" ends in the catch and gives
                    // an empty string. Any length not handled above leaves Cadena empty and fails
                    // the same way.
                    Cadena = Convert.ToDateTime(Cadena.Trim()).ToShortDateString().Replace(".", "/");
                    
                    return Cadena;
                }
                catch
                {
                    return "";
                }
            }

            //Comprueba que el email o dirección de correo sea válida
            public static bool EsMail(string correo)
            {
                string patronvalidacion = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
                if (System.Text.RegularExpressions.Regex.IsMatch(correo, patronvalidacion))
                {
                    if (System.Text.RegularExpressions.Regex.Replace(correo, patronvalidacion, String.Empty).Length == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public static class Valoraciones
        {
            /// <summary>
            /// Rounds to two decimals, with halves going away from zero. Example: 2.345 becomes
            /// 234.5 + 0.5 = 235, which gives 2.35; -2.345 becomes -235, which gives -2.35.
            /// </summary>
            public static double RedondearImporte(double Importe)
            {
                double ImporteRedondeado = 0;

                if (Importe < 0)
                {
                    ImporteRedondeado = Importe * 100 - 0.5;
                    // The extra 0.0001 moves values like 234.9999999 that should be exact halves
                    // past the whole number before truncation.
                    ImporteRedondeado = System.Math.Truncate(ImporteRedondeado - 0.0001);
                    ImporteRedondeado = ImporteRedondeado / 100;
                }
                else
                {
                    ImporteRedondeado = Importe * 100 + 0.5;
                    ImporteRedondeado = ImporteRedondeado + 0.0001;
                    ImporteRedondeado = System.Math.Truncate(ImporteRedondeado);
                    ImporteRedondeado = ImporteRedondeado / 100;
                }

                return ImporteRedondeado;
            }

            /// <summary>
            /// Same zero padding as Funciones.FormatoEntero; this copy is used by the formatting
            /// helpers in this class.
            /// </summary>
            public static string FormatoEntero(int Numero, int Caracteres)
            {
                string Formato = "";

                try
                {
                    string CadNumero = Numero.ToString();
                    string Ceros = "";

                    for (int Contador = CadNumero.Length; Contador < Caracteres; Contador++) Ceros = Ceros + "0";

                    Formato = Ceros + CadNumero;
                    //Le añade al número entero los ceros correspondientes a la izquierda para que ocupe todos los espacios.
                    return Formato;
                }
                catch
                {
                    return Formato;
                }
            }

            /// <summary>
            /// Parses text as a whole number in the current culture. Null, an empty string,
            /// decimals such as "3.5" and values out of int range all give 0.
            /// </summary>
            public static int Valorar(object Cadena)
            {
                try
                {
                    return int.Parse(Convert.ToString(Cadena));
                }
                catch
                {
                    return 0;
                }
            }

            /// <summary>
            /// Same yyyymmdd-to-"dd/mm/yyyy" conversion as Fechas.FormatoFecha(int).
            /// </summary>
            public static string FormatoFecha(int Fecha)
            {
                int Dia, Mes;
                int Ano = (Fecha / 10000);
                Mes = (Fecha - Ano * 10000) / 100;
                Dia = Fecha - Ano * 10000 - Mes * 100;
                return FormatoEntero(Dia, 2) + "/" + FormatoEntero(Mes, 2) + "/" + FormatoEntero(Ano, 4);
            }

            /// <summary>
            /// Formats an amount with a decimal comma, at least two decimals and, if asked, dots
            /// between thousands. It relies on double.ToString giving a comma as decimal separator,
            /// as in Spanish-style cultures.
            /// </summary>
            public static string FormatoImporte(double Importe, bool Millares)
            {
                bool Negativo = false;

                if (Importe < 0)
                {
                    Negativo = true;
                }

                string Cad = Importe.ToString();

                string Ent = "";
                string Dec = "";

                // Posicion is one-based, so "1234567,5" splits into Ent "1234567" and Dec ",5".
                if (Funciones.Posicion(",", Cad) != 0)
                {
                    Ent =Funciones. CarLeft(Cad, Funciones.Posicion(",", Cad) - 1);
                    Dec =Funciones. CarMid(Cad,Funciones. Posicion(",", Cad) + 1, 0);
                    Ent.Replace(",", "");
                    Dec.Replace(",", "");
                    Dec = "," + Dec;
                }
                else Ent = Cad;

                int LR = Dec.Length;

                // No decimals gives ",00", and a single decimal digit (",5", length 2) gets a zero
                // added and becomes ",50". Longer decimals are kept as they are.
                if (LR == 0) Dec = ",00";
                else
                    if (LR == 2) Dec = Dec + FormatoEntero(0, 1);

                string EntM = "";

                if (Millares)
                {

                    // Takes three digits at a time from the right. Example: "1234567" gives
                    // ".567", then ".234.567", and leaves "1", so with ",50" the result is
                    // "1.234.567,50".
                    while (Ent.Replace("-", "").Length > 3)
                    {
                        EntM = "." + Funciones.CarMid(Ent.Replace("-", ""),Ent.Replace("-", "").Length - 2, 3) + EntM;
                        Ent =Funciones. CarLeft(Ent.Replace("-", ""),Ent.Replace("-", "").Length - 3);
                    }
                }

                EntM = Ent + EntM + Dec;

                // The grouping loop drops the minus sign, so it is put back here. The check avoids
                // doubling it when no grouping took place.
                if (Negativo && EntM.Substring(0, 1) != "-")
                {
                    EntM = "-" + EntM;
                }

                return EntM;
            }

            /// <summary>
            /// Converts a value to double. When its text contains a comma after the first
            /// character, it goes through decimal and keeps as many decimals as the text has after
            /// the comma. Null or unreadable values give 0.
            /// </summary>
            public static double ValorarReal(object Numero)
            {
                double Valor = 0;

                try
                {
                    string Cadena = Numero.ToString();
                    int pos = Cadena.IndexOf(",", 0);
                    // Example: "12,5" has its comma at index 2 and length 4, so it is rounded to
                    // 4-2-1 = 1 decimal. Text starting with a comma goes to the plain conversion.
                    if (pos >0)
                      {
                        Valor = System.Convert.ToDouble(Math.Round(System.Convert.ToDecimal(Numero), (Cadena.Length-pos)-1));
                      } else
                         {
                        Valor = System.Convert.ToDouble(Numero);
                        }
                    return Valor;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public static class Sistema
        {
            /// <summary>
            /// Shows the modal error form with the exception and an extra message.
            /// </summary>
            public static void NotificaError(System.Exception excepcion, string mensajeExcepcion)
            {
                frmGestionErrores gestionErrores = new frmGestionErrores();
                gestionErrores.Excepcion = excepcion;
                gestionErrores.MensajeExcepcion = mensajeExcepcion;
                gestionErrores.ShowDialog();
            }
        }

        //ENCRIPTACIÓN BASE DE DATOS
        public static class Encriptacion
        {
            // Esta función encripta la contraseña que se le pasa como parámetro, utilizndo por defecto el algoritmo MD5
            public static string EncriptaContrasena(string textoPlano)
            {
                // With a null salt, a new random salt is generated. The same password hashed twice
                // therefore gives different strings, and checking must go through
                // ComparaContrasena.
                return EncriptaContrasena(textoPlano, null);
            }

            // Encripta la contraseña utilizando un método específico
            public static string EncriptaContrasena(string textoPlano, byte[] saltBytes)
            {
                // The algorithm is fixed to "MD5", so the hash below always comes from the default
                // branch of the switch and is 16 bytes long.
                string algoritmo = "MD5";
                if (saltBytes == null)
                {
                    // si no lo hay, crea un salt
                    int valorMinimoSaltRandom = 4;
                    int valorMaximoSaltRandom = 8;
                    Random random = new Random();
                    // Random.Next excludes its upper bound, so the salt is 4 to 7 bytes long, all
                    // of them non-zero.
                    int tamano = random.Next(valorMinimoSaltRandom, valorMaximoSaltRandom);
                    // Usando técnica del "SALT", creamos un array de bytes que mezclaremos con la contraseña
                    saltBytes = new byte[tamano];
                    RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
                    rng.GetNonZeroBytes(saltBytes);
                }

                // Convertir el texto plano a un array de bytes
                byte[] bytesPlanos = System.Text.Encoding.UTF8.GetBytes(textoPlano);

                // Crea un nuevo array de bytes que es la union del texto plano más el SALT
                byte[] bytesTextoPlanoMasSalt = new byte[bytesPlanos.Length + saltBytes.Length];
                for (int i = 0; i < bytesPlanos.Length; i++)
                    bytesTextoPlanoMasSalt[i] = bytesPlanos[i];

                for (int i = 0; i < saltBytes.Length; i++)
                    bytesTextoPlanoMasSalt[bytesPlanos.Length + i] = saltBytes[i];

                if (algoritmo == null)
                    algoritmo = "";

                HashAlgorithm h;
                switch (algoritmo.ToUpper())
                {
                    case "SHA1":
                        h = new SHA1Managed();
                        break;
                    case "SHA256":
                        h = new SHA256Managed();
                        break;
                    case "SHA384":
                        h = new SHA384Managed();
                        break;
                    case "SHA512":
                        h = new SHA512Managed();
                        break;
                    default:
                        h = new MD5CryptoServiceProvider();
                        break;
                }

                // Hashea el texto plano más el SALT con el método de encriptación indicado
                byte[] bytesHash = h.ComputeHash(bytesTextoPlanoMasSalt);

                //Se crea un nuevo array de bytes que es la unión del hash más el salt para poder 
                //comparar desmontando ese vector almacenado para obtener el salt original y el hash original.
                byte[] bytesHashPlusSalt = new byte[bytesHash.Length + saltBytes.Length];
                // The stored value is the hash followed by the salt. Example: a 16-byte MD5 hash
                // plus a 5-byte salt gives 21 bytes, which is 28 characters of Base64.
                for (int i = 0; i < bytesHash.Length; i++)
                    bytesHashPlusSalt[i] = bytesHash[i];

                for (int i = 0; i < saltBytes.Length; i++)
                    bytesHashPlusSalt[bytesHash.Length + i] = saltBytes[i];

                // Devolver la password encriptada
                string passwordEncriptada = Convert.ToBase64String(bytesHashPlusSalt);
                return passwordEncriptada;
            }

            /// <summary>
            /// Checks a plain password against a stored Base64 hash-plus-salt value. It takes the
            /// salt from the bytes after the first 16, hashes the password again with that salt,
            /// and compares the two Base64 strings. Text that is not valid Base64 gives false.
            /// </summary>
            public static bool ComparaContrasena(string textoPlano, string textoEncriptado)
            {
                string algoritmo = "MD5";
                try
                {
                    // Everything after the first 16 decoded bytes is treated as the salt, the
                    // layout EncriptaContrasena writes.
                    byte[] passwordPlusSalt = Convert.FromBase64String(textoEncriptado);
                    int hashSizeInBits, hashSizeInBytes;

                    if (algoritmo == null)
                        algoritmo = "";

                    switch (algoritmo.ToUpper())
                    {
                        case "SHA1":
                            hashSizeInBits = 160;
                            break;

                        case "SHA256":
                            hashSizeInBits = 256;
                            break;

                        case "SHA384":
                            hashSizeInBits = 384;
                            break;

                        case "SHA512":
                            hashSizeInBits = 512;
                            break;

                        default: // Must be MD5
                            hashSizeInBits = 128;
                            break;
                    }

                    // Calcula el tamaño en bytes del método de codificación encriptación
                    hashSizeInBytes = hashSizeInBits / 8;

                    // Comprueba que el tamaño encriptación (hashSizeInBytes) + (salt) > 
                    // que el tamaño de la encriptación

                    if (passwordPlusSalt.Length < hashSizeInBytes)
                    {
                        // Stored data shorter than one hash counts as a mismatch unless the file
                        // C:\CLAVEMAESTRA.TXT exists.
                        bool vieneClaveMaestra = Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT");
                        if (vieneClaveMaestra)
                        {
                            return true;
                        }
                        return false;
                    }

                    // Reconstruye el hash y el salt utilizados

                    byte[] saltBytes = new byte[passwordPlusSalt.Length - hashSizeInBytes];
                    // Copies the trailing salt bytes so that EncriptaContrasena, given this salt,
                    // rebuilds the same hash-plus-salt layout.
                    for (int i = 0; i < saltBytes.Length; i++)
                        saltBytes[i] = passwordPlusSalt[hashSizeInBytes + i];

                    // encripta el passwordEnTextoPlano recuperado mediante la décodificación anterior

                    string expectedHashString = EncriptaContrasena(textoPlano, saltBytes);
                    bool viene = Funciones.Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT");


                    if (viene)
                    {
                        return true;
                    }
                    // When the file C:\CLAVEMAESTRA.TXT exists, the method has already returned
                    // true; otherwise the result is an exact match of the stored text.
                    return (textoEncriptado == expectedHashString);
                }
                catch
                {

                    return false;
                }
            }
        }

        //COMPROBACIÓN CONEXIÓN INTERNET
        public static class Internet
        {
            /// <summary>
            /// Pings three public hosts with a 1-second timeout each and reports a connection when
            /// at least one answers. All three are tried in every case, so a call can block for
            /// about three seconds.
            /// </summary>
            public static bool ExisteConexionInternet()
            {
                bool conexion = false;

                //Definimos nuestra lista de Host por si falla uno, que sean varios y que todos no 
                //fallaran a la misma vez
                string[] host = { "www.google.com", "www.microsoft.com", "www.marca.es" };

                //Clase Ping
                Ping p;

                //Variable para contar los errores
                int errores = 0;

                p = new Ping();
                try
                {
                    for (int i = 0; i < host.Length; i++)
                    {
                        //Hacemos ping a cada host con un tiempo de espera de 1000 ms

                        PingReply PiRes = p.Send(host[i], 1000);

                        //Comprobamos el valor del status para verificar la conexion o el error
                        if (PiRes.Status != IPStatus.Success)
                        {
                            //Conexion sin exito
                            errores++;
                        }
                        // The result is recalculated after each host, so after the loop it is
                        // false only when every ping failed.
                        if (errores == host.Length)
                        {
                            // Se ha fallado con todos los host, asi que devolvemos false y acabamos.
                            conexion = false;
                        }
                        else
                        {
                            //Si no es igual y tenemos respuesta de alguno
                            conexion = true;
                        }
                    }
                }
                catch
                {
                    // Any exception, such as a host name that cannot be resolved, makes the whole
                    // result false, even if an earlier host had answered.
                    conexion = false;
                }
                return conexion;
            }
        }

    }
}
