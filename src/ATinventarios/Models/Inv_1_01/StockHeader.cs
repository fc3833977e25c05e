#pragma warning disable CS1591

namespace ATStocks.Models.Inv_1_01
{
    using ATStocks.Models.Inv_Base;

    /// <remarks/>
    [System.SerializableAttribute()]
    public class StockHeader : StockHeaderBase
    {
    }
}

#pragma warning restore CS1591
