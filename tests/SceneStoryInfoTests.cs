/*
 * Round-trip tests for SceneStoryInfo through protobuf-net, run with xUnit. Save writes a story to
 * an in-memory byte array and Load reads one back, so each test checks what survives a full write
 * and read. SaveAndLoad wraps a list of records in an otherwise empty story before doing both. The
 * tests cover scene fields, each record subclass in order, constructor defaults against explicit
 * zero or false values, the text label a record gives, and reading hand-built bytes that never
 * went through Save.
 */
using System.IO;
using System.Linq;
using ProtoBuf;
using Xunit;

public class SceneStoryInfoTests
{
    /// <summary>
    /// Serializes into a growable MemoryStream and returns ToArray, which copies only the bytes
    /// written, so the result carries no unused buffer space.
    /// </summary>
    private static byte[] Save(SceneStoryInfo story)
    {
        using (var stream = new MemoryStream())
        {
            Serializer.Serialize(stream, story);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// A MemoryStream built over the array starts reading at position zero. The stream is disposed
    /// once the loaded object is returned.
    /// </summary>
    private static SceneStoryInfo Load(byte[] data)
    {
        using (var stream = new MemoryStream(data))
        {
            return Serializer.Deserialize<SceneStoryInfo>(stream);
        }
    }

    /// <summary>
    /// Called with no arguments, this saves a story holding no records, which the defaults test
    /// uses to check how an empty list loads.
    /// </summary>
    private static SceneStoryInfo SaveAndLoad(params BaseStoryInst[] insts)
    {
        var story = new SceneStoryInfo();
        story.insts.AddRange(insts);
        return Load(Save(story));
    }

    [Fact]
    public void SaveAndLoadKeepsSceneFieldsAndEveryKindOfRecordInOrder()
    {
        var story = new SceneStoryInfo { id = 3, sceneId = 1001, totalTime = 60, isOverPassWeather = true, movieMode = true, gjMode = true };
        story.insts.AddRange(new BaseStoryInst[]
        {
            new BlackScreenInst { id = 1, startTime = 2, outTIme = 4, msg = "fade" },
            new CameraInst { panAngle = 90, follow = false },
            new EffectInst { name = "fire", loop = true, loopCount = 3, bindNpcID = 7 },
            new ScreenShakeInst { delay = 2, intensity = 5 },
            new SoundInst { sound = "bgm", volume = 40, isLoop = true },
            new TipsInst { title = "t", msg = "m" },
            new ScrollingPictureInst { picturePath = "scroll.png", duration = 2.5f },
            new PictureInst { screenPictuce = "pic.png", stayTime = 3 },
            new NpcActionInst { npcId = 12, action = "wave" },
            new NpcDialogueInst { npcExtendID = 2, msg = "hello", expression = 4 },
            new NpcDisappearInst { npcId = 13 },
            new NpcLocateInst { x = 1, rotateY = 90 },
            new NpcTalkInst { msg = "hi", voice = "v1" },
            new NpcMoveInst { npcId = 14, x = 5, z = -2, moveSpeed = 6, isCloseToTerrain = false },
            new NpcAppearInst { y = 3, defaultAnimatioin = "idle", scale = 2, isCloseTerrain = false },
        });

        var loaded = Load(Save(story));

        Assert.Equal(new object[] { 3, 1001, 60, true, true, true },
            new object[] { loaded.id, loaded.sceneId, loaded.totalTime, loaded.isOverPassWeather, loaded.movieMode, loaded.gjMode });
        // Comparing runtime types in order shows each record came back as its own subclass rather
        // than a base type, and that list order is kept.
        Assert.Equal(story.insts.Select(i => i.GetType()), loaded.insts.Select(i => i.GetType()));
        // Each record's type value must also match its original after loading; the bytes test
        // expects "NpcMove" for an NpcMoveInst.
        Assert.Equal(story.insts.Select(i => i.type), loaded.insts.Select(i => i.type));
        var i0 = (BlackScreenInst)loaded.insts[0];
        Assert.Equal((1, 2, 4, "fade"), (i0.id, i0.startTime, i0.outTIme, i0.msg));
        var i1 = (CameraInst)loaded.insts[1];
        Assert.Equal((90f, false), (i1.panAngle, i1.follow));
        var i2 = (EffectInst)loaded.insts[2];
        Assert.Equal(("fire", true, 3, 7), (i2.name, i2.loop, i2.loopCount, i2.bindNpcID));
        var i3 = (ScreenShakeInst)loaded.insts[3];
        Assert.Equal((2, 5), (i3.delay, i3.intensity));
        var i4 = (SoundInst)loaded.insts[4];
        Assert.Equal(("bgm", 40f, true), (i4.sound, i4.volume, i4.isLoop));
        var i5 = (TipsInst)loaded.insts[5];
        Assert.Equal(("t", "m"), (i5.title, i5.msg));
        var i6 = (ScrollingPictureInst)loaded.insts[6];
        Assert.Equal(("scroll.png", 2.5f), (i6.picturePath, i6.duration));
        var i7 = (PictureInst)loaded.insts[7];
        Assert.Equal(("pic.png", 3f), (i7.screenPictuce, i7.stayTime));
        var i8 = (NpcActionInst)loaded.insts[8];
        Assert.Equal((12, "wave"), (i8.npcId, i8.action));
        var i9 = (NpcDialogueInst)loaded.insts[9];
        Assert.Equal((2, "hello", 4), (i9.npcExtendID, i9.msg, i9.expression));
        Assert.Equal(13, ((NpcDisappearInst)loaded.insts[10]).npcId);
        var i11 = (NpcLocateInst)loaded.insts[11];
        Assert.Equal((1f, 90f), (i11.x, i11.rotateY));
        var i12 = (NpcTalkInst)loaded.insts[12];
        Assert.Equal(("hi", "v1"), (i12.msg, i12.voice));
        var i13 = (NpcMoveInst)loaded.insts[13];
        Assert.Equal((14, 5f, -2f, 6, false), (i13.npcId, i13.x, i13.z, i13.moveSpeed, i13.isCloseToTerrain));
        var i14 = (NpcAppearInst)loaded.insts[14];
        Assert.Equal((3f, "idle", 2f, false), (i14.y, i14.defaultAnimatioin, i14.scale, i14.isCloseTerrain));
    }

    [Fact]
    public void DefaultsLoadBackAndZeroOrFalseAwayFromTheDefaultIsKept()
    {
        // The first six records keep their constructor values. The last two set fadeInTime to 0
        // and follow to false, which differ from what a new record holds (1 and true, per the
        // asserts above them), and the test requires those values to come back unchanged rather
        // than revert.
        var loaded = SaveAndLoad(new CameraInst(), new EffectInst(), new SoundInst(), new NpcDialogueInst(),
            new PictureInst(), new BlackScreenInst(), new SoundInst { fadeInTime = 0 }, new CameraInst { follow = false });

        var camera = (CameraInst)loaded.insts[0];
        Assert.Equal((true, 180f, 50f, 300f), (camera.follow, camera.panAngle, camera.tiltAngle, camera.distance));
        Assert.Equal(-1, ((EffectInst)loaded.insts[1]).bindNpcID);
        var sound = (SoundInst)loaded.insts[2];
        Assert.Equal((100f, 1f, 1f), (sound.volume, sound.fadeInTime, sound.fadeOutTime));
        Assert.Equal(1, ((NpcDialogueInst)loaded.insts[3]).expression);
        Assert.Equal(1f, ((PictureInst)loaded.insts[4]).stayTime);
        var black = (BlackScreenInst)loaded.insts[5];
        Assert.Equal((2, 2, 1f), (black.inTime, black.outTIme, black.alpha));
        Assert.Equal(0f, ((SoundInst)loaded.insts[6]).fadeInTime);
        Assert.False(((CameraInst)loaded.insts[7]).follow);

        // Loading must give a usable list, so callers can iterate insts without a null check even
        // when nothing was stored.
        var empty = SaveAndLoad();
        Assert.NotNull(empty.insts);
        Assert.Empty(empty.insts);
    }

    [Fact]
    public void LoadedRecordsAreLabelledByTypeTimeAndNpc()
    {
        var loaded = SaveAndLoad(new SoundInst { startTime = 5 }, new NpcTalkInst { startTime = 3, npcId = 12 });

        // A label joins the type name and the start time with an s suffix: startTime 5 on a
        // SoundInst gives Sound_5s. NPC records add npc(id) and extendID, here npcId 12 and an
        // extendID left at 0.
        Assert.Equal("Sound_5s", loaded.insts[0].toString());
        Assert.Equal("NpcTalk_3s_npc(12)_extendID(0)", loaded.insts[1].toString());
    }

    [Fact]
    public void StoredBytesLoadThroughTheirProtoIncludeAndProtoMemberTags()
    {
        // sceneId 1001; insts[0]: BaseStoryInst 7 > NpcStoryInst 6 > NpcLocateInst 5 > NpcMoveInst,
        // each message holding its nested subclass first, then its own fields.
        var data = new byte[]
        {
            0x10, 0xE9, 0x07,
            0x22, 0x11,
                0x3A, 0x0D,
                    0x32, 0x09,
                        0x2A, 0x02, 0x08, 0x07,            // moveSpeed 7
                        0x0D, 0x00, 0x00, 0xC0, 0x3F,      // x 1.5
                    0x08, 0x0C,                            // npcId 12
                0x18, 0x03,                                // startTime 3
        };

        // Load is fed these bytes directly, so the reader is checked against a fixed layout
        // instead of whatever Save happens to write.
        var loaded = Load(data);

        Assert.Equal(1001, loaded.sceneId);
        // Assert.Single fails unless exactly one record loaded, and IsType demands the exact
        // NpcMoveInst class, so the nested messages must resolve to the innermost subclass.
        var move = Assert.IsType<NpcMoveInst>(Assert.Single(loaded.insts));
        // Fields from all four levels of the hierarchy must land on one object.
        Assert.Equal((7, 1.5f, 12, 3, "NpcMove"), (move.moveSpeed, move.x, move.npcId, move.startTime, move.type));
    }
}
