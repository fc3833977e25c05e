/*
 * Builds a version 1.01 inventory in memory, a header plus three stock lines added one at a time,
 * then asks the object for its own file name and serializer and writes its XML to that name in the
 * current directory before printing the name.
 */
namespace ATStocks.Example
{
    using System.IO;
    using ATStocks.Models.Inv_1_01;
    using ATStocks.Models.Inv_Base;

    /// <summary>
    ///     Exemplo: escreve um ficheiro de inventario na pasta atual
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var inventario = new StockFile
            {
                StockHeader = new StockHeader { FileVersion = "1.01", TaxRegistrationNumber = "500000000", FiscalYear = "2026", EndDate = new System.DateTime(2026, 12, 31), NoStock = false }
            };
            inventario.AddStockArray(new StockBase { ProductCategory = ProductCategory.M, ProductCode = "MP001", ProductDescription = "Farinha", ProductNumberCode = "5600000000017", ClosingStockQuantity = 120.5m, UnitOfMeasure = "KG" });
            inventario.AddStockArray(new StockBase { ProductCategory = ProductCategory.P, ProductCode = "PA001", ProductDescription = "Pao", ProductNumberCode = "5600000000024", ClosingStockQuantity = 40, UnitOfMeasure = "UN" });
            inventario.AddStockArray(new StockBase { ProductCategory = ProductCategory.T, ProductCode = "TR001", ProductDescription = "Massa em curso", ProductNumberCode = "5600000000031", ClosingStockQuantity = 8, UnitOfMeasure = "KG" });

            string nome = inventario.GetFileName();
            // File.Create overwrites any existing file of that name, and the using block disposes
            // the stream so the XML is flushed and closed before the name is printed.
            using (var ficheiro = File.Create(nome))
            {
                inventario.GetXmlSerializer().Serialize(ficheiro, inventario);
            }
            System.Console.WriteLine(nome);
        }
    }
}
