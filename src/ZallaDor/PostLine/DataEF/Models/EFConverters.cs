/*
 * Holds a shared Entity Framework Core value converter for nullable decimals. Values go to the
 * database unchanged, and values read back pass through NormalizeDecimalPreccision.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models;
using System.Data.Common;

namespace ZallaDor.PostLine.DataEF.Models
{
    public static class EFConverters
    {
        public static decimal? NormalizeDecimalPreccision(decimal? value)
        {
            // Null stays null; only a present value is divided by the constant.
            if (value.HasValue)
            {
                decimal? dec = value;

                decimal div = 0.99999999_99999999_9999999999_9999999999_9999999999m; // División por el escalar
                return dec / div;
            }
            else return null;
        }

        /// <summary>
        /// The first lambda converts model to provider and the second provider to model, so only
        /// reads are rewritten.
        /// </summary>
        public static ValueConverter<decimal?,decimal?> DecimalPrecisionConverter = new ValueConverter<decimal?, decimal?>(v => v , v => NormalizeDecimalPreccision(v));
    }




}
