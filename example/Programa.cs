// Programa de ejemplo: hace la parte del programa que usa la librería Controles.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Controles;
using Controles.Objetos;

namespace Ejemplo
{
    public static class Programa
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Configura();
            Funciones.Aplicacion.ComprobarPrimerUso();
            Funciones.Aplicacion.ArrancaSistema(true, true);
            Application.Run(new frmPrincipal());
        }

        public static void Configura()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            VariablesGlobales.ConexionRemotaServidor = "Data Source=127.0.0.1,14330;Initial Catalog=BRISAVENT;User ID=ejemplo;Password=ejemplo;Connect Timeout=3";
            VariablesGlobales.CodigoPrograma = 1;
            VariablesGlobales.AbreviaturaAplicacion = "EJEMPLO";
            VariablesGlobales.Estructura = new BaseDatos();
            VariablesGlobales.Estructura.Tablas.AddRange(new[] {
                Tabla("USUARIOS", Texto("USUARIO", 50), Texto("CONTRASENA", 50), Caracter("ADMINISTRADOR")),
                Tabla("PARAMETROS", Entero("USOS")),
                Tabla("LOG", Texto("USUARIO", 50), new Campo2("FECHA", false, Campo2.Tipo.FECHA, 0), Texto("HORA", 5),
                    Texto("TABLA", 50), Texto("IP", 50), Texto("OPERACION", 250)),
                Tabla("CONFIG", Texto("PRIMERALINEAINFORME", 100), Texto("SEGUNDALINEAINFORME", 100), Texto("PIEINFORME", 100)),
                Tabla("PROVINCIAS", Texto("NOMBRE", 50), Caracter("BLO")),
                Tabla("CLIENTES", Texto("NOMBRE", 50), new Campo2("FECHA", false, Campo2.Tipo.FECHA, 0),
                    new Campo2("IMPORTE", false, Campo2.Tipo.REAL, 0), Caracter("ACTIVO"), Texto("TIPO", 20),
                    Entero("PROVINCIAS"), Texto("ARCHIVO", 250)),
                Tabla("CONTACTOS", Entero("CLIENTE"), Texto("NOMBRE", 50), Texto("TELEFONO", 20)) });
            VariablesGlobales.DatosDefecto = new List<DatoDefecto> {
                new DatoDefecto { Tabla = "PROVINCIAS", Codigo = 1, Nombre = "MADRID", Bloqueado = "*" },
                new DatoDefecto { Tabla = "PROVINCIAS", Codigo = 2, Nombre = "SEVILLA" },
                new DatoDefecto { Tabla = "PROVINCIAS", Codigo = 3, Nombre = "VALENCIA" } };
        }

        private static Tabla Tabla(string nombre, params Campo2[] campos)
        {
            Tabla tabla = new Tabla(nombre);
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.ENTERO, 0));
            tabla.Campos.AddRange(campos);
            return tabla;
        }

        private static Campo2 Texto(string nombre, int tamano) { return new Campo2(nombre, false, Campo2.Tipo.TEXTO, tamano); }
        private static Campo2 Entero(string nombre) { return new Campo2(nombre, false, Campo2.Tipo.ENTERO, 0); }
        private static Campo2 Caracter(string nombre) { return new Campo2(nombre, false, Campo2.Tipo.CARACTER, 1); }
    }
}
