/*
 * NPC action step that reaches the base contract through NpcStoryInst's include tag 3; its
 * constructor sets type to "NpcAction".
 */
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "NpcActionInst")]
public class NpcActionInst : NpcStoryInst
{
    public static string TYPE = "NpcAction";
    [DefaultValue(null), ProtoMember(1)]
    public string action = null;
    [DefaultValue(0), ProtoMember(2)]
    public int delay;

    public NpcActionInst()
    {
        this.type = TYPE;
    }
}
