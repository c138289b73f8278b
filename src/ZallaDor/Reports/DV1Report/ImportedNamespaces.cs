// Namespaces that files of the program import but that hold no type they use (no Oracle type is used). Declared empty so that
// the imports resolve.
namespace Data { }
namespace System.Data.OracleClient { }
