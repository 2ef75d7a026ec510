/*
 * NPC talk step carrying a message and a voice, included under NpcStoryInst tag 7; its constructor
 * sets type to "NpcTalk".
 */
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "NpcTalkInst")]
public class NpcTalkInst : NpcStoryInst
{
    public static string TYPE = "NpcTalk";
    [DefaultValue(null), ProtoMember(1)]
    public string msg = null;
    [DefaultValue(null), ProtoMember(2)]
    public string voice = null;

    public NpcTalkInst()
    {
        this.type = TYPE;
    }
}
