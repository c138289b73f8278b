using System.Linq;
using Xunit;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Validations;

namespace PostLine.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void ExitNoticeWithMalformedMrnReportsTheMrnRule()
        {
            var vystup = new VVystup { ExportOperation_MRN = "12345" };

            ValidationResult result = vystup.CZ507C_Validate();

            Assert.False(result.IsValid);
            ValidationFailure mrn = result.Errors.Single(f => f.ElementName == "MRN");
            Assert.Equal("VVystup/ExportOperation", mrn.ParentPath);
            Assert.Equal("12345", mrn.AttemptedValue);
            Assert.Contains("formát", mrn.ErrorMessage);
        }
    }
}
