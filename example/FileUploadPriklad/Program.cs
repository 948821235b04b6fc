/*
 * Console example that wraps a local file as a posted form file, checks it through its validation
 * attributes as a web form would be checked, stores it under a root folder and then copies it for
 * export. The path returned by the upload is the source of the export copy, so the two calls must
 * run in this order. Exit code 2 means wrong arguments, 1 means failed validation and 0 means
 * success.
 */
using Bakalarska_prace.Domain.Abstraction;
using Bakalarska_prace.Domain.Implementation;
using Bakalarska_prace.Domain.Implementation.Validation;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Threading.Tasks;

namespace FileUploadPriklad
{
    /// <summary>
    /// Model formuláře, jak by ho odeslala webová stránka.
    /// </summary>
    public class Formular
    {
        /// <summary>
        /// Validator evaluates this attribute only because Main passes validateAllProperties as
        /// true; with false it would check Required attributes alone.
        /// </summary>
        [FileValidation]
        public IFormFile Soubor { get; set; }
    }

    /// <summary>
    /// Příklad: zkontroluje soubor, nahraje ho pod kořenovou složku a zkopíruje ho pro export.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Použití: FileUploadPriklad <soubor> <kořenová složka> <název složky>");
                return 2;
            }
            string soubor = args[0];
            string slozka = args[2];

            // The stream must stay open for the whole block, because FormFile wraps it and the
            // upload reads the file content through it.
            using (FileStream stream = File.OpenRead(soubor))
            {
                // The form file spans the whole stream from offset 0, and its file name keeps only
                // the last path segment of the argument.
                Formular formular = new Formular { Soubor = new FormFile(stream, 0, stream.Length, "Soubor", Path.GetFileName(soubor)) };

                // Kontrola stejně jako u odeslaného webového formuláře.
                List<ValidationResult> chyby = new List<ValidationResult>();
                if (!Validator.TryValidateObject(formular, new ValidationContext(formular), chyby, true))
                {
                    foreach (ValidationResult chyba in chyby)
                    {
                        Console.WriteLine(chyba.ErrorMessage);
                    }
                    return 1;
                }

                // GetFullPath resolves a relative root against the current directory, and the
                // appended separator makes RootPath end with one.
                IFileUpload upload = new FileUpload { RootPath = Path.GetFullPath(args[1]) + Path.DirectorySeparatorChar };
                string nahrano = await upload.FileUploadAsync(formular.Soubor, slozka);
                Console.WriteLine("Nahráno: " + nahrano);
                // The export folder is the upload folder name with _export appended, so fotky
                // becomes fotky_export.
                string export = upload.CopyFileForExport(slozka + "_export", formular.Soubor.FileName, nahrano);
                Console.WriteLine("Export: " + export);
            }
            return 0;
        }
    }
}
