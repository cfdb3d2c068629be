/*
 * A serializable holder of column settings: a code, a name, header text, a width, number and date
 * flags, the owning table, a related table and column, a column to fetch, and an exclusion flag.
 * Every member is a plain get/set pair with no validation. Unset fields keep the language defaults
 * of 0, null and false.
 */
using System;

namespace Controles.Objetos
{
    [Serializable]
    public  class campo
    {
        // Propiedades privadas
        private int codigo;
        private string nombre;
        private string cabecera;
        private int ancho;
        private bool esNumero;
        private string tabla;
        private bool esFecha;
        /// <summary>
        /// CampoRelacionado and TablaRelacionado are set separately, and nothing here checks that
        /// both are filled together.
        /// </summary>
        private string camporelacionado;
        private string tablarelacionado;
        private string campoSacar;
        /// <summary>
        /// False by default, so a new instance is not marked for exclusion until NoIncluir is set.
        /// </summary>
        private bool noIncluir;
        
        public int Codigo
        {
            set { codigo = value; }
            get { return this.codigo; }
        }
        public string Nombre
        {
            set { nombre = value; }
            get { return this.nombre; }
        }
        public string Cabecera
        {
            set { cabecera = value; }
            get { return this.cabecera; }
        }
        public int Ancho
        {
            set { ancho = value; }
            get { return this.ancho; }
        }
        public Boolean EsNumero
        {
            set { esNumero = value; }
            get { return this.esNumero; }
        }
        public string Tabla
        {
            set { tabla = value; }
            get { return this.tabla; }
        }
        public Boolean EsFecha
        {
            set { esFecha = value; }
            get { return this.esFecha; }
        }
        public string CampoRelacionado
        {
            set { camporelacionado = value; }
            get { return this.camporelacionado; }
        }
        public string TablaRelacionado
        {
            set { tablarelacionado = value; }
            get { return this.tablarelacionado; }
        }
        public string CampoSacar
        {
            set { campoSacar = value; }
            get { return this.campoSacar; }
        }
        public bool NoIncluir
        {
            set { noIncluir = value; }
            get { return this.noIncluir; }
        }
        

    }
}
