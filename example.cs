/*
 * Prints each argument with its hash as at least six uppercase hex digits, or with the error
 * message when hashing fails.
 */
#:project src/APFSFileNameHashCalculator.csproj
using System;
using static APFSFileNameHashCalculator.APFSFileNameHashCalculatorClass;

foreach (String name in args)
{
    UInt32 hash = 0;
    String error_message = "";
    Console.WriteLine(CalculateHash(name, ref hash, ref error_message) ? $"{name} 0x{hash:X6}" : $"{name}: {error_message}");
}
