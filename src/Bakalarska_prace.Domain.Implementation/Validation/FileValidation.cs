using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System;
using System.ComponentModel.DataAnnotations;

namespace Bakalarska_prace.Domain.Implementation.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public class FileValidation : ValidationAttribute, IClientModelValidator
    {
        /// <summary>
        /// Metoda pro kontrolu velikosti souborů.
        /// </summary>
        /// <param name="value">Zvolené soubory.</param>
        /// <param name="validationContext">Kontext validace.</param>
        /// <returns>Výsledek validace.</returns>
        protected override ValidationResult? IsValid(object value, ValidationContext validationContext)
        {
            IFormFile file = value as IFormFile;

            string errorMessage = "Soubor dosáhl maximální velikosti: 50MB";

            if (file != null)
            {
                if (file.Length > 52428800)
                {
                    return new ValidationResult(errorMessage);
                }
            }

            return ValidationResult.Success;
        }

        /// <summary>
        /// Metoda, která při načtení/refresh stránky provede validace u formuláře, aniž by se musel formulář odeslat.
        /// </summary>
        /// <param name="context">Client model validation kontext.</param>
        public void AddValidation(ClientModelValidationContext context)
        {
            var memberName = context.ModelMetadata.GetDisplayName();

            context.Attributes.Add("data-val", "true");
            context.Attributes.Add("data-val-filevalidation", ErrorMessage ?? $"{memberName} File Validation");
        }
    }
}
