// Stands in for the namespace ExcelDataReader.DataSet, which a file imports but takes nothing from.
namespace ExcelDataReader.DataSet { }
