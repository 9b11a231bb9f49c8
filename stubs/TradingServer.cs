// Stand-in for the trading server, which cannot be had here: serves its store from TradingServer.xml.
using System.Data;
using System.Web;

public class TradingServer
{
    public static readonly DataSet Store = Read();

    static DataSet Read()
    {
        DataSet ds = new DataSet();
        ds.ReadXml(HttpRuntime.AppDomainAppPath + "../stubs/TradingServer.xml");
        return ds;
    }
}
