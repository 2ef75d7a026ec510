/*
 * Top-level record for one scene's story, holding ids, a total time, mode flags and the ordered
 * step list, whose entries come back as their own subtypes.
 */
using System.Collections.Generic;
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "SceneStoryInfo")]
public class SceneStoryInfo
{
    [DefaultValue(0), ProtoMember(1)]
    public int id = 0;
    [DefaultValue(0), ProtoMember(2)]
    public int sceneId = 0;
    [DefaultValue(0), ProtoMember(3)]
    public int totalTime = 0;
    [DefaultValue(null), ProtoMember(4)]
    public List<BaseStoryInst> insts;
    [DefaultValue(false), ProtoMember(5)]
    public bool isOverPassWeather = false;
    [DefaultValue(false), ProtoMember(6)]
    public bool movieMode = false;

    [DefaultValue(false), ProtoMember(7)]
    public bool gjMode = false;
    

    /// <summary>
    /// insts starts as an empty list, so a new record, or one read back with no steps, has no null
    /// list.
    /// </summary>
    public SceneStoryInfo()
    {
        insts = new List<BaseStoryInst>();
    }
}
