/*
 * Tests that setting Status on Acuse or AcuseDetalle fills Mensaje from KeyMapper's tables, that
 * an unknown or null code gives an empty Mensaje, and how LookupSecondary maps codes, empty and
 * null input. Codes and texts are read from StringResources by offset.
 */
using App.Documents;
using MiteRia.Cancelacion;
using Xunit;

namespace MiteRia.Tests
{
    public class KeyMapperTests
    {
        [Theory]
        [InlineData(6355, 6467)] // 206 is only in the primary table
        [InlineData(647, 6369)]  // 201 gets the primary table's wording, not GetStatusMessage's
        public void StatusSetsMensajeFromPrimaryTable(int codeOffset, int messageOffset)
        {
            string code = StringResources.LookupString(codeOffset);
            string expected = StringResources.LookupString(messageOffset);

            Acuse acuse = new Acuse();
            acuse.Status = code;
            AcuseDetalle detalle = new AcuseDetalle();
            detalle.Status = code;

            // Without this check, two empty strings could match and the test would show nothing
            // about the mapping.
            Assert.NotEmpty(expected);
            Assert.Equal(expected, acuse.Mensaje);
            Assert.Equal(expected, detalle.Mensaje);
        }

        [Fact]
        public void UnknownOrNullStatusGivesEmptyMensaje()
        {
            AcuseDetalle detalle = new AcuseDetalle();
            detalle.Status = "999";
            Assert.Equal("", detalle.Mensaje);
            Acuse acuse = new Acuse();
            acuse.Status = null;
            Assert.Equal("", acuse.Mensaje);
        }

        [Fact]
        public void LookupSecondaryMapsKnownEmptyAndUnknownCodes()
        {
            Assert.Equal(StringResources.LookupString(6965), KeyMapper.LookupSecondary(StringResources.LookupString(6691)));
            Assert.Equal(StringResources.LookupString(4688), KeyMapper.LookupSecondary(StringResources.LookupString(682)));
            Assert.Equal(StringResources.LookupString(6854), KeyMapper.LookupSecondary(StringResources.LookupString(633)));
            // Empty and null give an empty string, while an unknown code such as "0000" is
            // expected to give a non-empty default text.
            Assert.Equal("", KeyMapper.LookupSecondary(""));
            Assert.Equal("", KeyMapper.LookupSecondary(null));
            Assert.Equal(StringResources.LookupString(4931), KeyMapper.LookupSecondary("0000"));
            Assert.NotEmpty(StringResources.LookupString(4931));
        }
    }
}
