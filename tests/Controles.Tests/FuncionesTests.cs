/*
 * Calls the static helpers in Funciones directly, without dialogs. It covers date conversion,
 * rounding and formatting with Spanish separators, input validation, pace arithmetic, password
 * hashing, image bytes, the SQLite record helpers and closing MDI children. The constructor gives
 * every test a fresh database, which the record test writes to.
 */
using System.Drawing;
using System.Windows.Forms;
using Controles.Objetos;
using Xunit;

namespace Controles.Tests
{
    public class FuncionesTests
    {
        public FuncionesTests()
        {
            Entorno.NuevaBase();
        }

        [Fact]
        public void Fechas()
        {
            Assert.Equal("2026-12-25", Funciones.Fechas.FechaASqlite("25/12/2026"));
            Assert.Equal(20260305, Funciones.Fechas.FormatoFecha("05/03/2026"));
            Assert.Equal("05/03/2026", Funciones.Fechas.FormatoFecha(20260305));
            // With the flag off the result is the second date minus the first, which gives -30
            // here. With the flag on, the same distance comes back without a sign.
            Assert.Equal(-30, Funciones.Fechas.DiferenciaDias("31/01/2026", "01/01/2026", false));
            Assert.Equal(30, Funciones.Fechas.DiferenciaDias("31/01/2026", "01/01/2026", true));
            Assert.Equal("MARZO", Funciones.Fechas.NombreMes(3, true));
        }

        [Fact]
        public void ImportesYNumeros()
        {
            // Halves round away from zero: 1.005 gives 1.01 and -1.005 gives -1.01, while -2.344
            // just drops to -2.34.
            Assert.Equal(1.01, Funciones.Valoraciones.RedondearImporte(1.005));
            Assert.Equal(-1.01, Funciones.Valoraciones.RedondearImporte(-1.005));
            Assert.Equal(-2.34, Funciones.Valoraciones.RedondearImporte(-2.344));
            Assert.Equal("1.234.567,50", Funciones.Valoraciones.FormatoImporte(1234567.5, true));
            Assert.Equal("-12,00", Funciones.Valoraciones.FormatoImporte(-12, false));
            Assert.Equal(12, Funciones.Valoraciones.Valorar("12"));
            // Text that is not a number is valued as 0 instead of throwing.
            Assert.Equal(0, Funciones.Valoraciones.Valorar("doce"));
            Assert.Equal(3.5, Funciones.Valoraciones.ValorarReal("3,5"));
        }

        [Fact]
        public void Validacion()
        {
            Assert.True(Funciones.Validacion.EsNumerico("12.5"));
            Assert.False(Funciones.Validacion.EsNumerico("doce"));
            // Six digits read as day, month and two-digit year. Day and month alone take the
            // current year, and an impossible date returns an empty string.
            Assert.Equal("25/12/2026", Funciones.Validacion.ValidaFecha("251226"));
            Assert.Equal("25/12/" + System.DateTime.Now.Year, Funciones.Validacion.ValidaFecha("25.12"));
            Assert.Equal("15/03/2024", Funciones.Validacion.ValidaFecha("15/03/2024"));
            Assert.Equal("", Funciones.Validacion.ValidaFecha("993399"));
            Assert.True(Funciones.Validacion.EsMail("ana.gil@ejemplo.es"));
            Assert.False(Funciones.Validacion.EsMail("ana@"));
            Assert.False(Funciones.Validacion.EsMail("ana ejemplo.es"));
        }

        [Fact]
        public void Velocidad()
        {
            // The arguments are distance, hours, minutes and seconds. 10 km in 50 min is 5.0
            // min/km, or 05:00. 51 min gives 5.1, or 05:06. 105 min over 21.0975 km gives about
            // 4.977 min, or 04:58, with the seconds part cut rather than rounded.
            Assert.Equal("05:00", Funciones.Velocidad.MinutosXKilometro(10, 0, 50, 0));
            Assert.Equal("04:30", Funciones.Velocidad.MinutosXKilometro(10, 0, 45, 0));
            Assert.Equal("05:06", Funciones.Velocidad.MinutosXKilometro(10, 0, 51, 0));
            Assert.Equal("04:58", Funciones.Velocidad.MinutosXKilometro(21.0975, 1, 45, 0));
            // 10 km in 50 minutes is 12 km/h.
            Assert.Equal(12, Funciones.Velocidad.VelocidadMedia(10, 0, 50, 0));
        }

        [Fact]
        public void Encriptacion()
        {
            string hash = Funciones.Encriptacion.EncriptaContrasena("secreta");

            Assert.NotEqual("secreta", hash);
            // The hash is accepted only for the same password.
            Assert.True(Funciones.Encriptacion.ComparaContrasena("secreta", hash));
            Assert.False(Funciones.Encriptacion.ComparaContrasena("otra", hash));
        }

        [Fact]
        public void Imagenes()
        {
            byte[] bytes = Funciones.Imagenes.ImagenaAArrayDeBytes(new Bitmap(4, 3));

            // A 4 by 3 bitmap survives the round trip through bytes with its size intact, and an
            // empty array gives null.
            Assert.Equal(new Size(4, 3), Funciones.Imagenes.ArrayDeBytesAImagen(bytes).Size);
            Assert.Null(Funciones.Imagenes.ArrayDeBytesAImagen(new byte[0]));
        }

        [Fact]
        public void DatosSqlite()
        {
            // The EMAIL column is added at run time before it is written.
            Funciones.Datos.CreacionCampo("CLIENTES", new Campo2("EMAIL", false, Campo2.Tipo.TEXTO, 60));
            Funciones.Datos.InsertarRegistro("CLIENTES", "7");
            Funciones.Datos.AsignarCampo("CLIENTES", "7", "EMAIL", "ana@ejemplo.es");
            // This overload locates the row by a named key column instead of the default id.
            Funciones.Datos.AsignarCampo("CLIENTES", "ID", "7", "NOMBRE", "ANA");
            Funciones.Datos.InsertaValidacionDefecto();

            Assert.Equal("ana@ejemplo.es", Funciones.Datos.ValorCampo("CLIENTES", "7", "EMAIL"));
            // The value passed for the condition carries its own quotes because it is compared as
            // SQL text.
            Assert.Equal("ANA", Funciones.Datos.ValorCampo("CLIENTES", "NOMBRE", "'ANA'", "NOMBRE"));
            // After a row with id 7, the next free index is 8.
            Assert.Equal("8", Funciones.Datos.UltimoIndice("CLIENTES"));
            Assert.True(Funciones.Datos.ExisteRegistro("CLIENTES", "7"));
            Assert.False(Funciones.Datos.ExisteRegistro("CLIENTES", "8"));
            // The column type comes from the table as created from the structure.
            Assert.Equal("REAL", Funciones.Datos.TipoDato("CLIENTES", "IMPORTE"));
            Assert.True(Funciones.Datos.ValidadoContrasena("invitado", "invitado"));
            Assert.False(Funciones.Datos.ValidadoContrasena("invitado", "otra"));
            Funciones.Datos.BorrarRegistro("CLIENTES", "ID", "7");
            // Once the only client is deleted, the table is empty.
            Assert.Equal("0", Funciones.Datos.ValorConsulta("SELECT COUNT(*) FROM CLIENTES"));
        }

        [Fact]
        public void CerrarVentanasCierraTodasLasHijas()
        {
            using (Form principal = new Form { IsMdiContainer = true })
            {
                for (int i = 0; i < 4; i++) new Form { MdiParent = principal }.Show();

                // All four children must be closed, leaving the parent with none.
                Funciones.Pantalla.CerrarVentanas(principal);

                Assert.Empty(principal.MdiChildren);
            }
        }
    }
}
