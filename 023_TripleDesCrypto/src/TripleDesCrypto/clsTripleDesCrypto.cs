/*
 * Encrypts and decrypts strings and files with Triple DES, using one key and IV that the
 * constructor decodes from Base64 and every method shares. Each call builds a new provider and
 * transform from those bytes, so calls keep no cipher state between them. Strings go through
 * UTF-16 and come back as Base64 text. Files are encrypted by writing through a write-mode
 * CryptoStream and decrypted by reading through a read-mode one. The file methods report failure
 * as false, while the string methods let exceptions escape.
 */
using System;

namespace TripleDesCrypto.TripleDesCrypto {
        public class clsTripleDesCrypto {
            private byte[] Key;
            private byte[] IV;
            /// <summary>
            /// The arguments come in the order IV, then key, and both must be Base64 or
            /// FromBase64String throws. Lengths are not checked here, so a wrong key or IV size
            /// only fails later, when a method creates a transform.
            /// </summary>
            public clsTripleDesCrypto(string iv, string key) {
                this.Key = Convert.FromBase64String(key);
                this.IV = Convert.FromBase64String(iv);
            }

            public string encryptString(string encryptValue) {
                // Empty or whitespace-only input returns an empty string without encrypting, so "
                // " does not round-trip. Null throws from Trim.
                if (string.Compare(encryptValue.Trim(), "") == 0) {
                    return "";
                }
                System.IO.MemoryStream memStream;
                System.Security.Cryptography.CryptoStream crStream;
                System.Security.Cryptography.ICryptoTransform Encryptor;
                System.Security.Cryptography.TripleDESCryptoServiceProvider des3;

                // UTF-16 uses two bytes per char. For example, "ab" gives 4 bytes, which the
                // default padding fills to one 8-byte block, giving 12 Base64 characters.
                var byteClearText = System.Text.Encoding.Unicode.GetBytes(encryptValue);

                des3 = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                Encryptor = des3.CreateEncryptor(this.Key, this.IV);

                memStream = new System.IO.MemoryStream();
                crStream = new System.Security.Cryptography.CryptoStream(memStream, Encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

                crStream.Write(byteClearText, 0, byteClearText.Length);

                // Only after FlushFinalBlock does the padded last block reach memStream; reading
                // the array earlier would lose it.
                crStream.FlushFinalBlock();

                var byteEncryptedValue = memStream.ToArray();

                crStream.Close();

                return Convert.ToBase64String(byteEncryptedValue);
            }

            /// <summary>
            /// Expects Base64 made by encryptString with the same key and IV. Bad Base64 or a
            /// mismatched key usually ends in an exception rather than an empty result.
            /// </summary>
            public string decryptString(string encryptedValue) {
                if (string.Compare(encryptedValue.Trim(), "") == 0) {
                    return "";
                }
                System.IO.MemoryStream memStream;
                System.Security.Cryptography.CryptoStream crStream;
                System.Security.Cryptography.ICryptoTransform Encryptor;
                System.Security.Cryptography.TripleDESCryptoServiceProvider des3;

                var byteEncryptedValue = Convert.FromBase64String(encryptedValue);

                des3 = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                Encryptor = des3.CreateDecryptor(this.Key, this.IV);

                memStream = new System.IO.MemoryStream();
                // Decryption also runs in write mode: the ciphertext is pushed in and the
                // plaintext collects in memStream.
                crStream = new System.Security.Cryptography.CryptoStream(memStream, Encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

                crStream.Write(byteEncryptedValue, 0, byteEncryptedValue.Length);

                crStream.FlushFinalBlock();

                var byteClearText = memStream.ToArray();

                crStream.Close();

                // Must use the same UTF-16 encoding as encryptString, or the text would come back
                // garbled.
                return System.Text.Encoding.Unicode.GetString(byteClearText);
            }

            /// <summary>
            /// Any exception, including a file not found or a transform error, is caught and turned
            /// into false. When istemp is true, the input file is deleted only after a successful
            /// write.
            /// </summary>
            public bool encryptFile(string inputFile, string outputFile, bool istemp) {
                try {
                    var fsInput = new System.IO.FileStream(inputFile, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);

                    System.Security.Cryptography.ICryptoTransform Encryptor;
                    System.Security.Cryptography.TripleDESCryptoServiceProvider triDes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

                    Encryptor = triDes.CreateEncryptor(this.Key, this.IV);

                    var _outputStream = new System.IO.FileStream(outputFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);
                    var outputStream = new System.Security.Cryptography.CryptoStream(_outputStream, Encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

                    // The array is exactly the file length; a 10-byte file gives a 10-byte array.
                    // Convert.ToInt32 throws for files over int.MaxValue bytes, which ends in
                    // false.
                    var data = new byte[Convert.ToInt32(fsInput.Length) - 1 + 1];

                    fsInput.Read(data, 0, data.Length);
                    outputStream.Write(data, 0, data.Length);

                    fsInput.Flush();
                    fsInput.Dispose();
                    fsInput.Close();
                    fsInput = null;

                    outputStream.Flush();
                    // Closing the CryptoStream writes the padded final block and also closes
                    // _outputStream.
                    outputStream.Close();
                    data = null;

                    if (istemp) {
                        System.IO.File.Delete(inputFile);
                    }

                    return true;
                } catch (Exception) {
                    return false;
                }
            }

            /// <summary>
            /// Wraps the encrypted input in a read-mode CryptoStream and copies the decrypted bytes
            /// one at a time into the output file. Despite its name, fsInput holds the output file
            /// here.
            /// </summary>
            public bool decryptFile(string inputFile, string outputFile) {

                System.Security.Cryptography.CryptoStream outputStream = null;
                System.IO.FileStream fsInput = null;

                try {
                    System.IO.FileStream _inputStream = new System.IO.FileStream(inputFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);


                    System.Security.Cryptography.ICryptoTransform Encryptor;
                    System.Security.Cryptography.TripleDESCryptoServiceProvider triDes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                    Encryptor = triDes.CreateDecryptor(this.Key, this.IV);
                    outputStream = new System.Security.Cryptography.CryptoStream(_inputStream, Encryptor, System.Security.Cryptography.CryptoStreamMode.Read);

                    fsInput = new System.IO.FileStream(outputFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                    int data = '\x0';

                    do {
                        // ReadByte returns -1 at the end of the decrypted data, after the
                        // CryptoStream has removed the padding.
                        data = outputStream.ReadByte();
                        if (data != -1) {
                            fsInput.WriteByte(Convert.ToByte(data));
                        }
                        
                    } while (data != -1);

                    fsInput.Flush();
                    fsInput.Dispose();
                    fsInput.Close();

                    outputStream.Flush();
                    outputStream.Dispose();
                    outputStream.Close();
                    return true;
                } catch (Exception) {
                    // On failure, the streams opened so far are released. Disposing the
                    // CryptoStream may throw again, so that step sits in its own try.
                    if (fsInput != null) {
                        fsInput.Dispose();
                        fsInput.Close();
                    }
                    if (outputStream != null) {
                        try {
                            outputStream.Dispose();
                            outputStream.Close();
                        } catch (Exception) {
                        }
                    }
                    return false;
                }
            }
        }
}
