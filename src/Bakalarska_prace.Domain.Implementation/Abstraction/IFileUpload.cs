using Microsoft.AspNetCore.Http;
using System.Threading.Tasks;

namespace Bakalarska_prace.Domain.Abstraction
{
    /// <summary>
    /// Rozhraní pro nahrání souboru na server.
    /// </summary>
    public interface IFileUpload
    {
        /// <summary>
        /// Cesta kde je nahráván soubor.
        /// </summary>
        string RootPath { get; set; }

        /// <summary>
        /// Metoda provádí nahrání souboru na server.
        /// </summary>
        /// <param name="iFormFile">Nahrávaný soubor.</param>
        /// <param name="folderNameOnServer">Název složky kde se má soubor nahrát.</param>
        /// <returns>Cesta k nahranému souboru.</returns>
        Task<string> FileUploadAsync(IFormFile iFormFile, string folderNameOnServer);

        /// <summary>
        /// Metoda zkopíruje soubor z cloudového úložiště na server.
        /// </summary>
        /// <param name="folderNameOnServer">Název cílové složky na serveru.</param>
        /// <param name="fileName">Název souboru.</param>
        /// <param name="pathFile">Cesta ke kopírovanému souboru.</param>
        /// <returns>Cesta ke zkopírovanému souboru.</returns>
        string CopyFileForExport(string folderNameOnServer, string fileName, string pathFile);
    }
}
