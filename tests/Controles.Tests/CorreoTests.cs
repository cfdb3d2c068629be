/*
 * E-mail tests covering the query form and its validation messages, the Correo control's batch
 * send, the welcome mail, and the use counter that reports to a server. The tests read sent mail
 * through Entorno.Correos and what reached the server through Entorno.Servidor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Controles.Envios;
using Xunit;

namespace Controles.Tests
{
    public class CorreoTests
    {
        public CorreoTests()
        {
            Entorno.NuevaBase();
        }

        [Fact]
        public void EnviaUnaConsultaAlServidor()
        {
            // A new GUID makes the text unique, so finding it on the server proves that this
            // particular send reached it.
            string texto = "Consulta " + Guid.NewGuid().ToString("N");
            List<string> mensajes = new List<string>();
            Action<frmEnvioConsulta, string, string, string> rellena = (f, nombre, correo, mensaje) =>
            {
                Entorno.Busca<Entrada>(f, "Nombre")._Valor = nombre;
                Entorno.Busca<Entrada>(f, "Correo")._Valor = correo;
                Entorno.Busca<Entrada>(f, "Mensaje")._Valor = mensaje;
                Entorno.Pulsa(f, "boton1");
            };
            Func<string, string, string, Func<Form, bool>> paso = (nombre, correo, mensaje) => f =>
            {
                if (!(f is frmEnvioConsulta)) return false;
                rellena((frmEnvioConsulta)f, nombre, correo, mensaje);
                return true;
            };
            // Each wrong attempt, first with no name and then with a malformed address, is
            // followed by its message while the form stays open. The third attempt succeeds.
            Entorno.Contesta(paso("", "ana@ejemplo.es", texto), Entorno.Mensaje(mensajes),
                paso("Ana", "ana@", texto), Entorno.Mensaje(mensajes),
                paso("Ana", "ana@ejemplo.es", texto), Entorno.Mensaje(mensajes));

            new frmEnvioConsulta().ShowDialog();

            Assert.Equal(new[] { "DEBE INDICAR SU NOMBRE", "DEBE INDICAR UNA DIRECCIÓN DE CORREO VÁLIDA", "EL MENSAJE SE HA ENVIADO" }, mensajes);
            Assert.Contains(texto.ToUpper(), Entorno.Servidor());
        }

        [Fact]
        public void ElControlCorreoEnviaSuLista()
        {
            Correo correo = new Correo();
            correo.ListaCorreo.Add(new Controles.oCorreo("uno@ejemplo.es", "Primero", "Hola uno"));
            // The address without @ is not sent, so only two of the three items count as
            // processed.
            correo.ListaCorreo.Add(new Controles.oCorreo("sin arroba", "Mal", "No sale"));
            correo.ListaCorreo.Add(new Controles.oCorreo("dos@ejemplo.es", "Segundo", "Hola dos"));
            bool aviso = false;
            // Answers whatever form the send shows at the end and records that one appeared.
            Entorno.Contesta(f => { aviso = true; f.Close(); return true; });

            List<string> correos = Entorno.Correos(correo._IniciarEnvio);

            Assert.Equal(2, correo.NumeroElementosProcesados);
            Assert.True(aviso);
            // Each mail keeps its own item's address and body.
            Assert.Contains(correos, c => c.Contains("To: dos@ejemplo.es") && c.EndsWith("Hola dos"));
        }

        [Fact]
        public void ElCorreoDeBienvenidaLlevaElPrecio()
        {
            List<string> correos = Entorno.Correos(() =>
                Funciones.Aplicacion.EnviarEmailBienvenida(1, "EJEMPLO", true, "Ejemplo Controles", "ana@ejemplo.es"));

            Assert.Contains("Subject: Datos de registro de Ejemplo Controles", correos.Single());
            Assert.Contains("por sólo 29,95 euros", correos.Single());
            Assert.Contains("Manuales/EJEMPLO.pdf", correos.Single());
        }

        [Fact]
        public void CuentaLosUsosYAvisaAlServidor()
        {
            string mail = Guid.NewGuid().ToString("N") + "@ejemplo.es";
            File.WriteAllText(Funciones.Archivos.DirectorioAplicacion() + "config.fst", mail);

            // Five uses store 5 in USOS, but only uses 2, 3 and 5 reach the server, in that order,
            // as the NUM captures show.
            for (int i = 0; i < 5; i++) Funciones.Aplicacion.RegistraNumeroUsosWeb();

            Assert.Equal("5", Funciones.Datos.ValorCampo("PARAMETROS", "1", "USOS"));
            MatchCollection usos = Regex.Matches(Entorno.Servidor(), "\"MAIL\": \"" + mail + "\",\\s*\"FEC\": \\d+,\\s*\"NUM\": (\\d+)");
            Assert.Equal(new[] { "2", "3", "5" }, usos.Cast<Match>().Select(m => m.Groups[1].Value));
        }
    }
}
