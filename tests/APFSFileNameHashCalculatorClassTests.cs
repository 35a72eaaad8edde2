/*
 * Checks CalculateHash under a Turkish current culture against fixed hashes, and that null text
 * returns false, keeps the caller's hash and sets a message.
 */
using System;
using System.Globalization;
using Xunit;
using static APFSFileNameHashCalculator.APFSFileNameHashCalculatorClass;

public class APFSFileNameHashCalculatorClassTests
{
    [Fact]
    public void HashesNameInAnyCulture()
    {
        CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
        UInt32 hash = 0;
        String error_message = null;
        Assert.True(CalculateHash("INFO.TXT", ref hash, ref error_message));
        Assert.Equal(0x1276D3u, hash);
        Assert.True(CalculateHash("\u00C9", ref hash, ref error_message, false));
        Assert.Equal(0x1D13C6u, hash);
    }

    [Fact]
    public void NullTextFailsAndKeepsHash()
    {
        UInt32 hash = 7;
        String error_message = null;
        Assert.False(CalculateHash(null, ref hash, ref error_message));
        Assert.Equal(7u, hash);
        Assert.NotNull(error_message);
    }
}
