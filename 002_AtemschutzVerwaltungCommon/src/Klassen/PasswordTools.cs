/*
 * Creates and checks salted SHA-256 password hashes. CreateSalt fills 16 bytes from a shared
 * cryptographic random generator. EncryptPassword hashes the password bytes followed by the salt,
 * and ValidatePassword recomputes that hash with the stored salt and compares the results. The
 * salt stored with a hash must be passed back when validating, because a different salt gives a
 * different hash.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using App.Events;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    public static class PasswordTools
    {
        private static RNGCryptoServiceProvider csp = new RNGCryptoServiceProvider();
        private static HashAlgorithm ha = new SHA256Managed();

        public static byte[] CreateSalt()
        {
            byte[] salt = null;
            try
            {
                salt = new byte[16];
                csp.GetBytes(salt);
                return salt;
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, salt);
                throw;
            }
        }

        public static byte[] EncryptPassword(string originalPassword, byte[] salt)
        {
            List<byte> data = null;
            try
            {
                data = new List<byte>();
                // Encoding.Unicode is UTF-16, two bytes per character, so a 4-character password
                // gives 8 bytes and, with the 16-byte salt, a 24-byte hash input.
                data.AddRange(System.Text.Encoding.Unicode.GetBytes(originalPassword));
                data.AddRange(salt);
                return ha.ComputeHash(data.ToArray());
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleExceptionEx(ex, originalPassword, salt, data);
                throw;
            }
        }

        public static bool ValidatePassword(string originalPassword, byte[] encryptedPassword, byte[] salt)
        {
            String encryptedPasswordStr = null, encrypted = null;

            try
            {
                // Both hashes become Base64 strings, so equal byte arrays give equal strings; a
                // 32-byte SHA-256 hash gives 44 characters.
                encryptedPasswordStr = Convert.ToBase64String(encryptedPassword);
                encrypted = Convert.ToBase64String(EncryptPassword(originalPassword, salt));
                return (encryptedPasswordStr == encrypted);
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleExceptionEx(ex, originalPassword, encryptedPassword, salt, encryptedPasswordStr, encrypted);
                throw;
            }
        }

    }
}
