/*
 * Checks the stack byte layout for arrays of AttributeKeyValuePairString records in both
 * directions, and that ClientPlayer.SetAttribute raises the event matching its key.
 */
using System.Text;
using BELRAVEL.Extension;
using ClientCaller;
using ClientInterfaceDefinition.Service;

namespace ModuleTests;

public class ClientCallerTests
{
    [Fact]
    public void RecordsPushWithFlagAndCountAndPopFromEngineLayout()
    {
        using var stack = new UnmanagedMemoryStack(1024);
        // Pushed in order: the first record's key and value, its presence flag, the null record as
        // a flag alone, then count 2.
        stack.Push(new[] { new AttributeKeyValuePairString { key = 7 }, null });
        stack.Pop(out int count);
        stack.Pop(out bool secondPresent);
        stack.Pop(out bool firstPresent);
        Assert.Equal((2, false, true), (count, secondPresent, firstPresent));
        stack.Pop(out byte _);  // the value's encoding byte, byte count and address
        stack.Pop(out int _);
        stack.Pop(out ulong _);
        stack.Pop(out long key);
        Assert.Equal((7L, 0), (key, stack.Top));

        // The engine answers with strings inline: bytes, byte count, encoding byte.
        stack.Push(9L);
        // Engine layout for one record: key 9, the bytes of "hp", count 2, encoding byte 1,
        // presence true, then element count 1.
        foreach (byte b in Encoding.UTF8.GetBytes("hp"))
            stack.Push(b);
        stack.Push(2);
        stack.Push((byte)1);
        stack.Push(true);
        stack.Push(1);
        stack.Pop(out AttributeKeyValuePairString[] read);
        Assert.Equal((9L, "hp", 0), (read[0].key, read[0].value.ToString(), stack.Top));
    }

    [Fact]
    public void SetAttributeRaisesTheEventOfItsKey()
    {
        var player = ClientPlayer.GetPlayer(9001);
        var raised = new List<string>();
        player.OnTeamChanged += team => raised.Add($"team {team}");
        player.OnNeutralChanged += neutral => raised.Add($"neutral {neutral}");
        player.OnMainActorChanged += actor => raised.Add($"actor {actor}");
        // Keys 3, 15 and 1 map to team, neutral and main actor; value 0 shows as False, and key 8
        // raises none of the three events.
        player.SetAttribute(3, 2);
        player.SetAttribute(15, 0);
        player.SetAttribute(1, 42);
        player.SetAttribute(8, 5);
        Assert.Equal(["team 2", "neutral False", "actor 42"], raised);
    }
}
