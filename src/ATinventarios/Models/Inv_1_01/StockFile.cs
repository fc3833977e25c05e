/*
 * Version 1.01 root of the inventory XML in namespace urn:StockFile:PT_1_01: its typed properties
 * read and write the header and line fields kept by the base class and raise a change notification
 * named after the property. ListaStocks hands out a copy of the lines and GetXmlSerializer gives
 * the serializer for this type; warning CS1591 is off for the file.
 */
#pragma warning disable CS1591

namespace ATStocks.Models.Inv_1_01
{
    using System.Xml.Serialization;
    using ATStocks.Models.Inv_Base;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:StockFile:PT_1_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:StockFile:PT_1_01", IsNullable = false)]
    public class StockFile : StockFileBase
    {

        /// <remarks/>
        public StockFile()
        {
            // Runs for every new instance, including those the serializer creates when reading, so
            // a file starts from a cleared line list.
            ClearStockArray();
        }

        /// <remarks/>
        public StockHeader StockHeader
        {
            get
            {
                // The cast throws if the base field ever holds a header of another type.
                return (StockHeader)stockHeaderField;
            }
            set
            {
                stockHeaderField = value;
                this.RaisePropertyChanged("StockHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stock")]
        public StockBase[] Stock
        {
            // XmlElement("Stock") writes each item as a sibling Stock element under the root with
            // no wrapper, so a file without lines writes none.
            get
            {
                return stockField;
            }
            set
            {
                stockField = value;
                this.RaisePropertyChanged("Stock");
            }
        }

        /// <summary>
        ///     Devolve a versao do schema do SAF-T
        /// </summary>
        /// <returns>Versao do schema do SAF-T</returns>
        public override int GetVersao()
        {
            return 1;
        }

        /// <summary>
        ///     Devolve a lista de Stocks do objeto StockFile
        /// </summary>
        /// <returns>Lista de Stocks</returns>
        public override System.Collections.Generic.List<StockBase> ListaStocks()
        {
            // A null array yields an empty list, and the list is new, so adding or removing in it
            // leaves the array unchanged.
            return new System.Collections.Generic.List<StockBase>(stockField ?? new StockBase[]{});
        }

        /// <summary>
        ///     Devolve o XmlSerializer
        /// </summary>
        /// <returns>XmlSerializer</returns>
        public override XmlSerializer GetXmlSerializer()
        {
            return new XmlSerializer(typeof(StockFile));
        }
    }
}

#pragma warning restore CS1591
