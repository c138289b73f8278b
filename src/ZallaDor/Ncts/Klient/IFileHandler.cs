/*
 * Declares a handler that tests a file path two ways and processes it.
 */
namespace ZallaDor.Ncts.Klient
{
    internal interface IFileHandler
    {
        bool CanHandle(string filePath);
        bool Matches(string filePath);
        void Handle(string filePath);
    }
}
