/*
 * Position and Y rotation for an NPC, and the base of the move and appear steps; its include tags
 * 5 and 6 sit above its own members 1 to 4, so the numbers stay unique.
 */
using System.ComponentModel;



using ProtoBuf;



[ProtoContract(Name = "NpcLocateInst")]
[ProtoInclude(5, typeof(NpcMoveInst))]
[ProtoInclude(6, typeof(NpcAppearInst))]
public class NpcLocateInst : NpcStoryInst
{
    public static string TYPE = "NpcLocate";
    [DefaultValue(0f), ProtoMember(1)]
    public float x = 0;
    [DefaultValue(0f), ProtoMember(2)]
    public float y = 0;
    [DefaultValue(0f), ProtoMember(3)]
    public float z = 0;
    [DefaultValue(0f), ProtoMember(4)]
    public float rotateY = 0;

    public NpcLocateInst()
    {
        this.type = TYPE;
    }
}
