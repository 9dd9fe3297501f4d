/*
 * Defines typed list look-up DataSets that each hold one table named after their list. Every
 * subclass passes its table name and a compact column list to the shared base constructor. The
 * base names the DataSet after the concrete class, applies the en-US locale from Schema, and has
 * Schema.AddColumns build the columns with SysRowID (Guid) and RowMod (string) appended.
 */
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// A list look-up result: one table, named like the list, with the columns its grid shows.
    /// </summary>
    public abstract class ListDataSet : DataSet
    {
        protected ListDataSet(string tableName, string columns)
        {
            DataSetName = GetType().Name;
            Locale = Schema.Locale;
            // Columns.Add throws DuplicateNameException for a repeated name, so a subclass list
            // must not include SysRowID or RowMod itself.
            Tables.Add(Schema.AddColumns(new DataTable(tableName), columns + ",SysRowID:g,RowMod"));
        }
    }

    public class CustomerListDataSet : ListDataSet
    {
        /// <summary>
        /// Traced through Schema.AddColumns, 21 listed columns plus the two appended give 23.
        /// NoContact:b becomes a bool defaulting to false, CustNum:i becomes an int, and unsuffixed
        /// names such as City become strings.
        /// </summary>
        public CustomerListDataSet() : base("CustomerList", "Company,CustID,Name,TerritoryID,CustomerType,NoContact:b,"
            + "City,State,Zip,PhoneNum,CreditHold:b,CustNum:i,GroupCode,Country,CountryNum:i,TerritoryTerritoryDesc,"
            + "CustGrupGroupDesc,ShipToNum,HasBank:b,CustPartOpts,AllowShipTo3:b")
        {
        }

        /// <summary>
        /// The name must match the one passed to base, because the DataTableCollection indexer
        /// returns null for an unknown name rather than throwing.
        /// </summary>
        public DataTable CustomerList { get { return Tables["CustomerList"]; } }
    }

    public class PartListDataSet : ListDataSet
    {
        public PartListDataSet() : base("PartList", "PartNum,PartDescription,SearchWord,TypeCode,Method,NonStock:b,"
            + "ProdCode,ClassID,OnHold:b,InActive:b,TrackLots:b,PhantomBom:b,TrackSerialNum:b,TrackDimension:b,Company,"
            + "IUM,PUM,QtyBearing:b,LotMfgBatch:b,LotBatch:b,LotMfgLot:b,LotHeat:b,LotFirmware:b,LotBeforeDt:b,"
            + "LotMfgDt:b,LotCureDt:b,LotExpDt:b")
        {
        }

        public DataTable PartList { get { return Tables["PartList"]; } }
    }

    public class CustGrupListDataSet : ListDataSet
    {
        public CustGrupListDataSet() : base("CustGrupList", "Company,GroupCode,GroupDesc")
        {
        }

        public DataTable CustGrupList { get { return Tables["CustGrupList"]; } }
    }

    public class ProdGrupListDataSet : ListDataSet
    {
        public ProdGrupListDataSet() : base("ProdGrupList", "Company,ProdCode,Description,PlantName,PersonIDName")
        {
        }

        public DataTable ProdGrupList { get { return Tables["ProdGrupList"]; } }
    }

    public class FSContCdListDataSet : ListDataSet
    {
        public FSContCdListDataSet() : base("FSContCdList", "Company,ContractCode,ContractDescription")
        {
        }

        public DataTable FSContCdList { get { return Tables["FSContCdList"]; } }
    }

    public class FSCallCdListDataSet : ListDataSet
    {
        public FSCallCdListDataSet() : base("FSCallCdList", "Company,CallCode,CallDescription")
        {
        }

        public DataTable FSCallCdList { get { return Tables["FSCallCdList"]; } }
    }
}
