/*
 * Checks that a callBack called through an unmanaged pointer gets its arguments, and that
 * ShotErrorType 4 prints the expected name.
 */
#:package xunit.v3@4.0.3
#:project ../src/DalviRel.Security.csproj
#:property AllowUnsafeBlocks=true
using System;
using System.Runtime.InteropServices;
using DalviRel.Security;
using DalviRel.Security.Win;
using Xunit;

public class WrapperTests
{
    [Fact]
    public unsafe void NativeCodeReportsEvent()
    {
        IntPtr handle = 0;
        RIPEEventType latest = 0;
        SecurityWrapper.callBack cb = (h, e) => { handle = h; latest = e; };
        var native = (delegate* unmanaged[Cdecl]<IntPtr, RIPEEventType, void>)Marshal.GetFunctionPointerForDelegate(cb);
        // RIPEEventType has no members, but casting 7 is valid since an enum can hold any value of
        // its underlying type.
        native(42, (RIPEEventType)7);
        // The raw pointer does not keep the delegate reachable, so this holds it until the call
        // returns.
        GC.KeepAlive(cb);
        Assert.Equal(42, handle);
        Assert.Equal((RIPEEventType)7, latest);
    }

    [Fact]
    public void ShotResultCodeReadsAsShotErrorType() =>
        Assert.Equal("SHOT_MEASUREMENT_CONFIDENCE_NOT_VALID", ((SecurityWrapper.ShotErrorType)4).ToString());
}
