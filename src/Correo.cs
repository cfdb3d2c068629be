using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Net.Mail;

using System.Text;
using System.Security.Cryptography;

using System.Net;
using System.Configuration;

namespace Controles
{
	/// <summary>
	/// Descripción breve de Correo.
	/// </summary>
	public partial class Correo : System.Windows.Forms.UserControl
	{
        public System.Collections.Generic.List<oCorreo> ListaCorreo = new System.Collections.Generic.List<oCorreo>();

		public int NumeroElementosTotales;
		public int NumeroElementosProcesados;

		public Correo()
		{
			// El Diseñador de Windows Forms requiere esta llamada.
			InitializeComponent();

		}

		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			NumeroElementosProcesados = 0;

			foreach (oCorreo actual in ListaCorreo)
			{
				//Construir el mensaje de correo electrónico
				MailMessage Mensaje = new MailMessage();

				//Añadir remitente
				Mensaje.From = new MailAddress("remitente@correo.example", "Remitente Ejemplo", System.Text.Encoding.UTF8);
				
				//Asunto del mensaje
				Mensaje.Subject = actual.AsuntoMensaje;
				
				//Codificación del asunto
				Mensaje.SubjectEncoding = System.Text.Encoding.UTF8;


				//Mensaje a enviar
				Mensaje.Body = actual.CuerpoMensaje;
				
				//Codificación del cuerpo del mensaje
				Mensaje.BodyEncoding = System.Text.Encoding.UTF8;

				//Formato HTML o texto?
				Mensaje.IsBodyHtml = false;
				
				//Enviar el mensaje
				SmtpClient Correo = new SmtpClient();
				Correo.Credentials = new NetworkCredential("remitente@correo.example", ConfigurationManager.AppSettings["remitente@correo.example"]);
				Correo.Port = 587;
				Correo.Host = "smtp.gmail.com";
				Correo.EnableSsl = true;

				//Capturar errores de envío
				try
				{
					//Añadir destinatario
					Mensaje.To.Add(actual.CorreoReceptor);

					//Enviar el mensaje
					Correo.Send(Mensaje);
					NumeroElementosProcesados = NumeroElementosProcesados + 1;
				}
				catch (Exception)
				{
					//Continuar con los demás mensajes
				}

				//Liberar el mensaje
				Mensaje.Dispose();
				Correo.Dispose();

				//Informar del avance
				backgroundWorker1.ReportProgress(0);
			}
			
			//Simular fin de segundo plano
			backgroundWorker1_RunWorkerCompleted(null,null);
		}

		public void _IniciarEnvio()
		{
			//Simular lanzamiento del proceso en segundo plano
			backgroundWorker1_DoWork(null,null);
		}

		private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			//Mensaje sobre el avance
			NumeroElementosTotales = ListaCorreo.Count;
			double Calculado = 0;
			if (NumeroElementosTotales > 0)
			{
				Calculado = System.Math.Round(System.Convert.ToDouble(NumeroElementosProcesados) / NumeroElementosTotales * 100, 2);
			}
			
			MessageBox.Show("Mensajes enviados [" + Calculado.ToString() + "%]");

		}

		private void Correo_Load(object sender, System.EventArgs e)
		{
			//Establecer el total del proceso
			NumeroElementosTotales = ListaCorreo.Count;
			
			//Iniciar el contador
			NumeroElementosProcesados = 0;
		}
	}
}
