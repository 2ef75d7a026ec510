/*
 * Adds no fields; only the type "NpcDisappear" and include tag 5 set it apart.
 */
using ProtoBuf;


[ProtoContract(Name = "NpcDisappearInst")]
public class NpcDisappearInst : NpcStoryInst
{
    public static string TYPE = "NpcDisappear";

    public NpcDisappearInst()
    {
        this.type = TYPE;
    }
}
