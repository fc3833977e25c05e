#pragma warning disable CS1591

namespace ATStocks.Models.Inv_Base
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    public enum ProductCategory
    {

        /// <remarks/>
        M,

        /// <remarks/>
        P,

        /// <remarks/>
        A,

        /// <remarks/>
        S,

        /// <remarks/>
        T,
    }
}

#pragma warning restore CS1591
