/*
 * Tests the upload service and the FileValidation attribute without a web host. Uploads and export
 * copies go to a fresh random temporary root and are compared byte for byte with the source. The
 * size limit and the client-side attributes are checked on a one-property form model.
 */
using Bakalarska_prace.Domain.Abstraction;
using Bakalarska_prace.Domain.Implementation;
using Bakalarska_prace.Domain.Implementation.Validation;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Bakalarska_prace.Domain.Tests
{
    public class FileUploadTests
    {
        class Formular
        {
            [FileValidation]
            public IFormFile Soubor { get; set; }
        }

        static readonly byte[] obsah = Encoding.UTF8.GetBytes("Zpráva o zásahu");

        /// <summary>
        /// Each call gets its own random folder, so tests never share files. RootPath ends with the
        /// separator because the expected paths below are built by plain concatenation.
        /// </summary>
        static IFileUpload VytvorUpload()
        {
            string koren = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(koren);
            return new FileUpload { RootPath = koren + Path.DirectorySeparatorChar };
        }

        /// <summary>
        /// The declared length is separate from the stream, which holds only the short text. This
        /// lets the size tests claim 50 MB without allocating it.
        /// </summary>
        static FormFile Soubor(long delka) => new FormFile(new MemoryStream(obsah), 0, delka, "Soubor", "a.txt");

        static List<ValidationResult> Zkontroluj(IFormFile soubor)
        {
            Formular formular = new Formular { Soubor = soubor };
            List<ValidationResult> chyby = new List<ValidationResult>();
            // The final true makes Validator run property attributes such as FileValidation, not
            // only required-field checks.
            Validator.TryValidateObject(formular, new ValidationContext(formular), chyby, true);
            return chyby;
        }

        [Fact]
        public async Task NahraniSouboruVraciCestuSeStejnymObsahem()
        {
            IFileUpload upload = VytvorUpload();

            string cesta = await upload.FileUploadAsync(Soubor(obsah.Length), "data");

            // After RootPath the expected path joins folder and name with a backslash, whatever
            // the platform separator.
            Assert.Equal(upload.RootPath + "data\\a.txt", cesta);
            Assert.Equal(obsah, File.ReadAllBytes(cesta));
        }

        [Fact]
        public void KopieProExportLeziNaVraceneCeste()
        {
            IFileUpload upload = VytvorUpload();
            string zdroj = Path.Combine(upload.RootPath, "zdroj.txt");
            File.WriteAllBytes(zdroj, obsah);

            string cesta = upload.CopyFileForExport("export", "/jinde/a.txt", zdroj);

            Assert.Equal(upload.RootPath + "export\\a.txt", cesta);
            Assert.Equal(obsah, File.ReadAllBytes(cesta));
        }

        [Fact]
        public void VelikostNad50MBNeprojdeAPresne50MBAniZadnySouborProjdou()
        {
            // 50 MB is 50 × 1024 × 1024 = 52428800 bytes. So 52428801 is the first size over the
            // limit and gives exactly one error, while exactly 52428800 bytes and a missing file
            // give none.
            List<ValidationResult> chyby = Zkontroluj(Soubor(52428801));
            Assert.Equal("Soubor dosáhl maximální velikosti: 50MB", Assert.Single(chyby).ErrorMessage);

            Assert.Empty(Zkontroluj(Soubor(52428800)));
            Assert.Empty(Zkontroluj(null));
        }

        [Theory]
        [InlineData(null, "Soubor File Validation")]
        [InlineData("Příliš velký soubor", "Příliš velký soubor")]
        public void KlientskaValidacePridaAtributy(string errorMessage, string ocekavanaZprava)
        {
            var poskytovatel = new EmptyModelMetadataProvider();
            var atributy = new Dictionary<string, string>();
            var kontext = new ClientModelValidationContext(new ActionContext(), poskytovatel.GetMetadataForProperty(typeof(Formular), "Soubor"), poskytovatel, atributy);

            new FileValidation { ErrorMessage = errorMessage }.AddValidation(kontext);

            Assert.Equal("true", atributy["data-val"]);
            Assert.Equal(ocekavanaZprava, atributy["data-val-filevalidation"]);
        }
    }
}
