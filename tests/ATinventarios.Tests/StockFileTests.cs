/*
 * xUnit tests of the 1.01 inventory: NewFile builds a sample with two lines, or with NoStock set
 * and none; Write serializes it to a string and Read parses that string back, so most tests run a
 * full write-read round trip. They check line order, the file name, the XML names and values, the
 * empty case, rejection of an unknown category and the order of change notifications.
 */
namespace ATStocks.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using ATStocks.Models.Inv_1_01;
    using ATStocks.Models.Inv_Base;
    using Xunit;

    public class StockFileTests
    {
        /// <summary>
        /// Every element is qualified by this namespace, so a lookup by bare name would find
        /// nothing.
        /// </summary>
        static readonly XNamespace Ns = "urn:StockFile:PT_1_01";

        static StockFile NewFile(bool noStock = false)
        {
            var file = new StockFile
            {
                StockHeader = new StockHeader { FileVersion = "1.01", TaxRegistrationNumber = "500000000", FiscalYear = "2026", EndDate = new System.DateTime(2026, 12, 31), NoStock = noStock }
            };
            // Lines are added only when NoStock is false, keeping the flag and the content in
            // agreement.
            if (!noStock)
            {
                file.AddStockArray(new StockBase { ProductCategory = ProductCategory.M, ProductCode = "A1", ProductDescription = "Parafuso", ProductNumberCode = "5601", ClosingStockQuantity = 12.5m, UnitOfMeasure = "KG" });
                file.AddStockArray(new StockBase { ProductCategory = ProductCategory.P, ProductCode = "B2", ProductDescription = "Mesa", ProductNumberCode = "5602", ClosingStockQuantity = 3, UnitOfMeasure = "UN" });
            }
            return file;
        }

        static string Write(StockFile file)
        {
            var writer = new StringWriter();
            file.GetXmlSerializer().Serialize(writer, file);
            return writer.ToString();
        }

        static StockFile Read(string xml)
        {
            // A throwaway StockFile only supplies the serializer; Deserialize returns object,
            // hence the cast.
            return (StockFile)new StockFile().GetXmlSerializer().Deserialize(new StringReader(xml));
        }

        [Fact]
        public void MakesAnInventoryWithLinesInOrder()
        {
            var file = NewFile();
            Assert.Equal(new[] { "A1", "B2" }, file.ListaStocks().Select(s => s.ProductCode));
            // After clearing, ListaStocks is expected to give an empty list.
            file.ClearStockArray();
            Assert.Empty(file.ListaStocks());
        }

        [Fact]
        public void NamesTheFileFromTaxNumberAndYear()
        {
            // The name joins "inventario_", the tax number 500000000, "_", the year 2026 and
            // ".xml".
            Assert.Equal("inventario_500000000_2026.xml", NewFile().GetFileName());
        }

        [Fact]
        public void WritesTheStockFileXml()
        {
            var root = XDocument.Parse(Write(NewFile())).Root;
            Assert.Equal(Ns + "StockFile", root.Name);
            // The end date is expected as date only, 2026-12-31, with no time part.
            Assert.Equal("2026-12-31", root.Element(Ns + "StockHeader").Element(Ns + "EndDate").Value);
            var stock = root.Elements(Ns + "Stock").ToList();
            Assert.Equal(2, stock.Count);
            // Children of the first line come in this order: category, code, description, number
            // code, quantity, unit; 12.5m is expected as "12.5".
            Assert.Equal(new[] { "M", "A1", "Parafuso", "5601", "12.5", "KG" }, stock[0].Elements().Select(e => e.Value));
        }

        [Fact]
        public void ReadsBackHeaderAndLines()
        {
            var file = Read(Write(NewFile()));
            Assert.Equal("500000000", file.StockHeader.TaxRegistrationNumber);
            Assert.Equal(new System.DateTime(2026, 12, 31), file.StockHeader.EndDate);
            var stock = file.ListaStocks();
            Assert.Equal(new[] { "A1", "B2" }, stock.Select(s => s.ProductCode));
            Assert.Equal(ProductCategory.P, stock[1].ProductCategory);
            Assert.Equal(3m, stock[1].ClosingStockQuantity);
        }

        [Fact]
        public void NoStockFileWritesAndReadsNoLines()
        {
            var xml = Write(NewFile(true));
            // With NoStock and no lines, no Stock element is written at all.
            Assert.Empty(XDocument.Parse(xml).Root.Elements(Ns + "Stock"));
            var file = Read(xml);
            Assert.True(file.StockHeader.NoStock);
            Assert.Empty(file.ListaStocks());
        }

        [Fact]
        public void RefusesAnUnknownProductCategory()
        {
            // Only the first line's category changes, from M to X, and the test expects reading
            // that value back to throw InvalidOperationException.
            var xml = Write(NewFile()).Replace("<ProductCategory>M<", "<ProductCategory>X<");
            Assert.Throws<System.InvalidOperationException>(() => Read(xml));
        }

        [Fact]
        public void RaisesPropertyChangedWithTheName()
        {
            var names = new List<string>();
            var file = new StockFile();
            var header = new StockHeader();
            var stock = new StockBase();
            file.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            header.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            stock.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            file.StockHeader = header;
            header.FiscalYear = "2026";
            stock.ProductCode = "A1";
            file.Stock = new[] { stock };
            // One list collects events from all three objects, so the expected sequence follows
            // the order of the assignments above, one name per setter call.
            Assert.Equal(new[] { "StockHeader", "FiscalYear", "ProductCode", "Stock" }, names);
        }
    }
}
