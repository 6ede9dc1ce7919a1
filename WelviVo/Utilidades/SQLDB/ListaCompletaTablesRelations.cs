namespace WelviVo.Utilidades.SQLDB
{
    using System.Data;

    /// <summary>
    /// Tablas de la taxonomía completa (subclases, órdenes, familias, géneros y especies) y sus relaciones.
    /// </summary>
    public class ListaCompletaTablesRelations
    {
        public DataTable SuperClasses;
        public DataTable Orders;
        public DataTable Families;
        public DataTable Genus;
        public DataTable Species;

        public DataRelation SuperClassOrder;
        public DataRelation OrderFamily;
        public DataRelation FamilyGenus;
        public DataRelation GenusSpecies;
    }
}
