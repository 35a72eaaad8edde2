/*
 * Computes a 22-bit hash of a string by optionally lowercasing it, decomposing it to Unicode form
 * D and taking the CRC-32C of its UTF-32 bytes. Errors come back through the return value and
 * error_message instead of being thrown.
 */
using System;
using System.Text;
using Force.Crc32;

namespace APFSFileNameHashCalculator
{
    public static class APFSFileNameHashCalculatorClass
    {
        public static bool CalculateHash(String text, ref UInt32 hash, ref String error_message, Boolean fold_text = true)
        {
            var success = false;
            try
            {
                if (fold_text)
                {
                    text = text.ToLowerInvariant();
                }
                text = text.Normalize(NormalizationForm.FormD);
                var raw_text = Encoding.UTF32.GetBytes(text);
                hash = Crc32CAlgorithm.Compute(raw_text);          
                // Inverting and then masking keeps only the low 22 bits, so the result is between
                // 0 and 4194303.
                hash = ~hash & 0x3FFFFF;
                success = true;
            }
            catch (Exception e)
            {
                // A null text gets here, which leaves hash unchanged and makes the method return
                // false.
                error_message = e.Message;
            }
            return success;
        }
    }
}
