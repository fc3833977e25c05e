#pragma warning disable CS1591

namespace ATStocks.Models.Inv_Base
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    public abstract class StockFileBase : System.ComponentModel.INotifyPropertyChanged
    {

        protected StockHeaderBase stockHeaderField;

        /// <summary>
        /// Null until ClearStockArray runs, so call ClearStockArray before the first AddStockArray.
        /// </summary>
        protected StockBase[] stockField;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Devolve a versao do schema do SAF-T
        /// </summary>
        /// <returns>Versao do schema do SAF-T</returns>
        public abstract int GetVersao();

        /// <summary>
        ///     Devolve a lista de Stocks do objeto StockFileBase
        /// </summary>
        /// <returns>Lista de Stocks</returns>
        public abstract System.Collections.Generic.List<StockBase> ListaStocks();

        /// <summary>
        ///     Devolve o XmlSerializer
        /// </summary>
        /// <returns>XmlSerializer</returns>
        public abstract XmlSerializer GetXmlSerializer();

        /// <remarks/>
        public void ClearStockArray()
        {
            // Assigns a new empty array instead of clearing the old one, so arrays already
            // returned keep their contents.
            stockField = new StockBase[]{};
        }

        /// <remarks/>
        public void AddStockArray(StockBase stock)
        {
            // Copies the whole array on every call, so adding n items costs O(n²). The List
            // constructor throws ArgumentNullException if stockField is still null.
            stockField = new System.Collections.Generic.List<StockBase>(stockField) { stock }.ToArray();
        }

        /// <summary>
        ///     Devolve o nome do ficheiro a ser utilizado para guardar o resultado do saft
        /// </summary>
        /// <returns>Nome do ficheiro</returns>
        public string GetFileName()
        {
            // For tax number "123" and fiscal year "9" this gives "inventario_123_9.xml". A null
            // header throws here.
            return "inventario_" + stockHeaderField.TaxRegistrationNumber + "_" + stockHeaderField.FiscalYear + ".xml";
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}

#pragma warning restore CS1591
