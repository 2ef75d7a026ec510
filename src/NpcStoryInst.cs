/*
 * Middle layer for steps aimed at an NPC by npcId and npcExtendID, included under base tag 7 and
 * wrapping the NPC subtypes in its tags 3 to 7.
 */
using System.ComponentModel;



using ProtoBuf;

[ProtoContract(Name = "NpcStoryInst")]
[ProtoInclude(3, typeof(NpcActionInst))]
[ProtoInclude(4, typeof(NpcDialogueInst))]
[ProtoInclude(5, typeof(NpcDisappearInst))]
[ProtoInclude(6, typeof(NpcLocateInst))]
[ProtoInclude(7, typeof(NpcTalkInst))]

public class NpcStoryInst : BaseStoryInst
{
    public static int PLAYER_ID = 1;
    [DefaultValue(0), ProtoMember(1)]
    public int npcId;
    [DefaultValue(0), ProtoMember(2)]
    public int npcExtendID;

    /// <summary>
    /// For example, "NpcTalk_2s" with npcId 5 and npcExtendID 0 becomes
    /// "NpcTalk_2s_npc(5)_extendID(0)".
    /// </summary>
    public override string toString()
    {
        return base.toString() + "_npc(" + this.npcId + ")_extendID(" + this.npcExtendID + ")";
    }
}
