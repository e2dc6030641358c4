/*
 * Tests the engine-common helpers: UTF8String conversions, the DJB2 byte hash through its three
 * entry points, four-byte link names packed into a uint id, span reads that consume bytes as they
 * go, and VarChar255 truncation.
 */
using BELRAVEL.Extension;
using EngineCommon;
using EngineInterface.BaseType;

namespace ModuleTests;

public class EngineCommonTests
{
    [Fact]
    public void UTF8StringConvertsFromAndToString()
    {
        UTF8String str = "hé";
        // "hé" is two characters but three UTF-8 bytes: 'h' is 0x68 and é encodes as C3 A9.
        Assert.Equal(new byte[] { 0x68, 0xC3, 0xA9 }, str.Bytes);
        Assert.Equal("hé", (string)str);
        Assert.Equal(str, (UTF8String)"hé".AsSpan());
        Assert.Equal("", ((UTF8String)default).ToString());
    }

    [Fact]
    public void HashIsDjb2OfTheBytes()
    {
        // DJB2 from seed 5381: 5381*33+97 = 177670, then 177670*33+98 = 5863208.
        uint expected = (5381u * 33 + 'a') * 33 + 'b';
        TextWriter console = Console.Out;
        var printed = new StringWriter();
        // Console output is captured to check that hashing prints nothing; the finally restores it
        // even when an assert throws.
        Console.SetOut(printed);
        try
        {
            Assert.Equal(expected, BELRAVELUtils.get_hash("ab"u8));
            Assert.Equal(expected, BELRAVELUtils.get_hash("ab"));
            Assert.Equal(expected, ((UTF8String)"ab").get_hash());
            Assert.Equal(BELRAVELUtils.hash_default, BELRAVELUtils.get_hash(ReadOnlySpan<byte>.Empty));
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Empty(printed.ToString());
    }

    [Fact]
    public void LinkIdAndNameRoundTrip()
    {
        // The id's little-endian bytes 61 62 63 64 read as "abcd"; a three-byte name cannot fill
        // an id and yields 0.
        UTF8String name = BELRAVELUtils.link_id_to_name(0x64636261u);
        Assert.Equal("abcd", name.ToString());
        Assert.Equal(0x64636261u, BELRAVELUtils.link_name_to_id(name));
        Assert.Equal(0u, BELRAVELUtils.link_name_to_id("abc"));
    }

    [Fact]
    public void SpanMarshalReadAdvancesAndAppendJoins()
    {
        int head = 0x04030201;
        byte[] joined = SpanMarshal.Append(ref head, [5, 6]);
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, joined);
        ReadOnlySpan<byte> span = joined;
        // Read<int> takes four bytes and shrinks the span, leaving 5 and 6, which read back as the
        // short 0x0605.
        Assert.Equal(head, SpanMarshal.Read<int>(ref span));
        Assert.Equal(2, span.Length);
        Assert.Equal(0x0605, SpanMarshal.Read<short>(ref span));
        // A bool is one byte, whatever its marshalled size.
        span = new byte[] { 1, 7, 0, 0, 0 };
        Assert.True(SpanMarshal.Read<bool>(ref span));
        Assert.Equal(4, span.Length);
    }

    [Fact]
    public void VarChar255TruncatesALongCharSpanWithoutExhaustingTheStack()
    {
        // Four million chars is far past MaxLength; the result must be cut to exactly MaxLength
        // bytes, and a stack overflow here would end the whole run rather than fail one assert.
        Assert.Equal(VarChar255.MaxLength, new VarChar255(new string('a', 4_000_000).AsSpan()).Bytes.Length);
    }
}
