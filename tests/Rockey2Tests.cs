using System;
using Rockey2Class;
using Xunit;

public class Rockey2Tests
{
    readonly Rockey2 rockey = new Rockey2();

    [Fact]
    public void OpensTheSecondDongleAndReadsItsVersion()
    {
        Environment.SetEnvironmentVariable("RY2_DONGLES", "0x0102,0x0203");
        Assert.Equal(2, rockey.RY2_Find());
        int handle = rockey.RY2_Open(2, 0, out _);
        Assert.Equal(0x0203, rockey.RY2_GetVersion(handle));
        rockey.RY2_Close(handle);
        Assert.Equal(65535, rockey.RY2_GetVersion(handle));
    }

    [Fact]
    public void FindsNoneWhenNoneIsPluggedIn()
    {
        Environment.SetEnvironmentVariable("RY2_DONGLES", "");
        Assert.Equal(0, rockey.RY2_Find());
        Assert.True(rockey.RY2_Open(1, 0, out _) < 0);
    }
}
