/*
 * NPC dialogue step holding a message, a time, an avatar position, an expression and a voice; it
 * is included under NpcStoryInst tag 4, and its constructor sets type to "NpcDialogue".
 */
using System.ComponentModel;



using ProtoBuf;


[ProtoContract(Name = "NpcDialogueInst")]
public class NpcDialogueInst : NpcStoryInst
{
    public static string TYPE = "NpcDialogue";
    [DefaultValue(null), ProtoMember(1)]
    public string msg = null;
    [DefaultValue(0f), ProtoMember(2)]
    public float time = 0;
    [DefaultValue(0), ProtoMember(3)]
    public int avatarPos = 0;
    [DefaultValue(1), ProtoMember(4)]
    public int expression = 1;
    [DefaultValue(null), ProtoMember(5)]
    public string voice = null;

    public NpcDialogueInst()
    {
        this.type = TYPE;
    }
}
