using Bakalarska_prace.Domain.Abstraction;
using Microsoft.AspNetCore.Http;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Bakalarska_prace.Domain.Implementation
{
    /// <summary>
    /// Třída zajišťující nahrání souboru na server.
    /// </summary>
    public class FileUpload : IFileUpload
    {
        /// <summary>
        /// Cesta kde je nahráván soubor.
        /// </summary>
        public string RootPath { get; set; }

        /// <summary>
        /// Metoda provádí nahrání souboru na server.
        /// </summary>
        /// <param name="iFormFile">Nahrávaný soubor.</param>
        /// <param name="folderNameOnServer">Název složky kde se má soubor nahrát.</param>
        /// <returns>Cesta k nahranému souboru.</returns>
        public async Task<string> FileUploadAsync(IFormFile iFormFile, string folderNameOnServer)
        {
            string fileName = Path.GetFileName(iFormFile.FileName);
            string pathToFileInFolder = String.Concat(RootPath, folderNameOnServer, @"\", fileName);

            if (string.IsNullOrEmpty(pathToFileInFolder))
            {
                throw new ArgumentNullException(nameof(pathToFileInFolder));
            }

            using (var stream = System.IO.File.Create(pathToFileInFolder))
            {
                await iFormFile.CopyToAsync(stream);
            }

            return pathToFileInFolder;
        }

        /// <summary>
        /// Metoda zkopíruje soubor z cloudového úložiště na server.
        /// </summary>
        /// <param name="folderNameOnServer">Název cílové složky na serveru.</param>
        /// <param name="fileName">Název souboru.</param>
        /// <param name="pathFile">Cesta ke kopírovanému souboru.</param>
        /// <returns>Cesta ke zkopírovanému souboru.</returns>
        public string CopyFileForExport(string folderNameOnServer, string fileName, string pathFile)
        {
            string pathDestination = $"{RootPath}{folderNameOnServer}\\{Path.GetFileName(fileName)}";
            File.Copy(pathFile, pathDestination);

            return pathDestination;
        }
    }
}
