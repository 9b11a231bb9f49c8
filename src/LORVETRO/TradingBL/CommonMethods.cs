/*
 * Filters copies of the trading store's Segments and Products tables, and builds a fixed
 * order-type list. Each lookup goes through SelectRows, which clones the table's schema and
 * imports every row whose column value appears in a comma-separated list, so the store's tables
 * are never changed.
 */
using System;
using System.Data;

namespace LORVETRO.TradingBL
{
    public class CommonMethods
    {
        // The rows of a trading server table whose column holds one of the comma-separated values.
        static DataTable SelectRows(string strTable, string strColumn, string strValues)
        {
            DataTable dt = TradingServer.Store.Tables[strTable].Clone();
            foreach (DataRow dr in TradingServer.Store.Tables[strTable].Rows)
            {
                // Wrapping both sides in commas matches whole items only: with values "1,12", a
                // SegmentId of 2 is tested as ",2," against ",1,12," and is not selected.
                if (("," + strValues + ",").Contains("," + dr[strColumn] + ","))
                {
                    dt.ImportRow(dr);
                }
            }
            return dt;
        }

        public static DataTable GetExchangeswithNormalSegmentId(string strExchangesAllowed, bool bFlag, bool bIsMobile)
        {
            return SelectRows("Segments", "SegmentId", strExchangesAllowed);
        }

        public static int GetMappedMarketSegmentId(int iSegmentId)
        {
            // Throws when no segment matches, because Rows[0] is then out of range.
            return Convert.ToInt32(SelectRows("Segments", "SegmentId", iSegmentId.ToString()).Rows[0]["MappedId"]);
        }

        public static DataTable GetProductType(string strManagerVersion, bool bFlag)
        {
            return SelectRows("Products", "ManagerVersion", strManagerVersion);
        }

        public static DataTable ReturnOrderTypeDT()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Text");
            dt.Columns.Add("Value", typeof(int));
            dt.Rows.Add("All", 0);
            dt.Rows.Add("Market", 1);
            dt.Rows.Add("Limit", 2);
            dt.Rows.Add("Stop Loss", 3);
            return dt;
        }
    }
}
