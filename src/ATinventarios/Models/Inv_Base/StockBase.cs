/*
 * Holds one product's stock line as a serializable data object: category, code, description,
 * number code, closing quantity and unit of measure. Each property setter stores the value in its
 * protected field and then calls RaisePropertyChanged with the property's name, which notifies any
 * PropertyChanged subscribers. Setters never compare old and new values, so assigning an unchanged
 * value still raises the event.
 */
#pragma warning disable CS1591

namespace ATStocks.Models.Inv_Base
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.SerializableAttribute()]
    public class StockBase : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Defaults to M, the enum's zero value, when never assigned. These fields are protected,
        /// so a derived class that writes them directly skips the change notification.
        /// </summary>
        protected ProductCategory productCategoryField;

        protected string productCodeField;

        protected string productDescriptionField;

        protected string productNumberCodeField;

        protected decimal closingStockQuantityField;

        protected string unitOfMeasureField;

        /// <remarks/>
        public ProductCategory ProductCategory
        {
            get
            {
                return productCategoryField;
            }
            set
            {
                productCategoryField = value;
                // The name string must match the property name exactly, because listeners such as
                // data binding look the property up by this text.
                this.RaisePropertyChanged("ProductCategory");
            }
        }

        /// <remarks/>
        public string ProductCode
        {
            get
            {
                return productCodeField;
            }
            set
            {
                productCodeField = value;
                this.RaisePropertyChanged("ProductCode");
            }
        }

        /// <remarks/>
        public string ProductDescription
        {
            get
            {
                return productDescriptionField;
            }
            set
            {
                productDescriptionField = value;
                this.RaisePropertyChanged("ProductDescription");
            }
        }

        /// <remarks/>
        public string ProductNumberCode
        {
            get
            {
                return productNumberCodeField;
            }
            set
            {
                productNumberCodeField = value;
                this.RaisePropertyChanged("ProductNumberCode");
            }
        }

        /// <remarks/>
        public decimal ClosingStockQuantity
        {
            get
            {
                return closingStockQuantityField;
            }
            set
            {
                closingStockQuantityField = value;
                this.RaisePropertyChanged("ClosingStockQuantity");
            }
        }

        /// <remarks/>
        public string UnitOfMeasure
        {
            get
            {
                return unitOfMeasureField;
            }
            set
            {
                unitOfMeasureField = value;
                this.RaisePropertyChanged("UnitOfMeasure");
            }
        }

        /// <remarks/>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler to a local first means a subscriber removing itself on another
            // thread between the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                // Handlers run synchronously inside the setter, after the field is already
                // updated, so an exception from a handler leaves the new value stored.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore CS1591
