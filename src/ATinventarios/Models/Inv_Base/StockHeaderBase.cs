/*
 * Abstract header for a stock file, holding the file version, tax registration number, fiscal
 * year, end date and a no-stock flag, where each setter stores the value and then raises
 * PropertyChanged with the property's name. Its fields are private, so derived classes can change
 * them only through the properties and therefore always trigger notification. The event's backing
 * field is excluded from runtime serialization, so subscribers are not carried along with the
 * object.
 */
#pragma warning disable CS1591

namespace ATStocks.Models.Inv_Base
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    public abstract class StockHeaderBase : System.ComponentModel.INotifyPropertyChanged
    {

        string fileVersionField;

        /// <summary>
        /// Kept as a string in memory, but the property's attribute makes XmlSerializer treat it as
        /// an XML Schema integer element.
        /// </summary>
        string taxRegistrationNumberField;

        string fiscalYearField;

        /// <summary>
        /// Defaults to DateTime.MinValue when never set; the property's date data type makes
        /// XmlSerializer write only the calendar date, dropping any time of day.
        /// </summary>
        System.DateTime endDateField;

        bool noStockField;

        /// <remarks/>
        public string FileVersion
        {
            get
            {
                return fileVersionField;
            }
            set
            {
                fileVersionField = value;
                this.RaisePropertyChanged("FileVersion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TaxRegistrationNumber
        {
            get
            {
                return taxRegistrationNumberField;
            }
            set
            {
                taxRegistrationNumberField = value;
                this.RaisePropertyChanged("TaxRegistrationNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string FiscalYear
        {
            get
            {
                return fiscalYearField;
            }
            set
            {
                fiscalYearField = value;
                this.RaisePropertyChanged("FiscalYear");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EndDate
        {
            get
            {
                return endDateField;
            }
            set
            {
                endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }

        /// <remarks/>
        public bool NoStock
        {
            get
            {
                return noStockField;
            }
            set
            {
                noStockField = value;
                this.RaisePropertyChanged("NoStock");
            }
        }

        /// <remarks/>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy guards against the handler list becoming null between the check and
            // the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore CS1591
