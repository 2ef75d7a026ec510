/*
 * Move step that adds a speed, a terrain flag and an action type to a location; base constructors
 * run first, so type ends as "NpcMove".
 */
using System.ComponentModel;



using ProtoBuf;


[ProtoContract(Name = "NpcMoveInst")]
public class NpcMoveInst : NpcLocateInst
{
    public static string TYPE = "NpcMove";
    [DefaultValue(0), ProtoMember(1)]
    public int moveSpeed = 0;
    [DefaultValue(true), ProtoMember(2)]
    public bool isCloseToTerrain = true;
    [DefaultValue(0), ProtoMember(3)]
    public int moveActionType;

    public NpcMoveInst()
    {
        this.type = TYPE;
    }
}
