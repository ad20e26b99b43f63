/*
 * Checks that BRARERIXEncDec.Decrypt gives back what Encrypt produced, and that AccessType splits
 * a sign string into its characters.
 */
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class EncDecTests
    {
        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            string secret = BRARERIXEncDec.Encrypt("Hello, world");
            // Asserts that the encrypted text differs from the input.
            Assert.NotEqual("Hello, world", secret);
            Assert.Equal("Hello, world", BRARERIXEncDec.Decrypt(secret));
        }

        [Fact]
        public void AccessTypeReturnsTheSignsCharacters()
        {
            // The expected array holds boxed chars, so AccessType must return char elements in
            // order, not one-letter strings.
            Assert.Equal(new object[] { 'R', 'I', 'U' }, BRARERIXEncDec.AccessType("RIU"));
        }
    }
}
