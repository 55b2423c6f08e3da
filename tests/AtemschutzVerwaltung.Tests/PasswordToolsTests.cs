/*
 * Checks that a hash from EncryptPassword validates only with the exact password, case included,
 * and the same salt; a freshly created salt makes the right password fail.
 */
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using Xunit;

namespace AtemschutzVerwaltung.Tests
{
    public class PasswordToolsTests
    {
        [Fact]
        public void HashedPasswordIsAcceptedOnlyWithItsOwnPasswordAndSalt()
        {
            byte[] salt = PasswordTools.CreateSalt();
            byte[] hash = PasswordTools.EncryptPassword("Geheim1", salt);

            Assert.True(PasswordTools.ValidatePassword("Geheim1", hash, salt));
            Assert.False(PasswordTools.ValidatePassword("geheim1", hash, salt));
            Assert.False(PasswordTools.ValidatePassword("Geheim1", hash, PasswordTools.CreateSalt()));
        }
    }
}
