#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoData {

  /// <summary>Holder for reflection information generated from bat/Save.proto</summary>
  public static partial class SaveReflection {
    #region Descriptor
    /// <summary>File descriptor for bat/Save.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any first use of the class runs the static constructor before this getter, so the value
      // read here is the descriptor that constructor built.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor, filled by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first member access. If decoding or building the
    /// descriptor throws, the error surfaces as a TypeInitializationException on that access and on
    /// every later one.
    /// </summary>
    static SaveReflection() {
      // The literals are split only for length; joined, they form one base64 text. Any change to
      // it alters or breaks the decoded schema, which the type table below must still match.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5iYXQvU2F2ZS5wcm90bxIJUHJvdG9EYXRhIrQBCgdCYWdJdGVtEg4KBmlu",
            "ZGV4XxgBIAEoBRIKCgJJRBgCIAEoCRIMCgRuYW1lGAMgASgJEhAKCHNob3J0",
            "Q3V0GAQgASgFEgwKBHR5cGUYBSABKAkSDgoGbnVtYmVyGAYgASgFEg8KB2R1",
            "cmFibGUYByABKAUSEQoJc291bmRUeXBlGAggASgFEgwKBGNsaXAYCSABKAUS",
            "DQoFZnJlc2gYCiABKAUSDgoGd2VpZ2h0GAsgASgCIogBCg1FcXVpcG1lbnRJ",
            "dGVtEg4KBmluZGV4XxgBIAEoBRIKCgJJRBgCIAEoCRIMCgRuYW1lGAMgASgJ",
            "EgwKBHR5cGUYBCABKAkSDwoHZHVyYWJsZRgFIAEoBRIMCgRjbGlwGAYgASgF",
            "EhAKCHNob3J0Q3V0GAcgASgFEg4KBndlaWdodBgIIAEoAiKHAQoIR2FtZUZp",
            "bGUSDgoGaW5kZXhfGAEgASgFEg8KB2FjdGl2ZWQYAiABKAgSEAoIZmlsZU5h",
            "bWUYAyABKAkSEQoJU3RhcnRUaW1lGAQgASgJEhMKC3N1cnZpdmFsRGF5GAUg",
            "ASgFEhIKCnN5c3RlbVRpbWUYBiABKAkSDAoEZGVhZBgHIAEoCCIwCgpHYW1l",
            "U3lzdGVtEgwKBENvaW4YASABKAUSFAoMQ3VycmVudEluZGV4GAIgASgFIoMB",
            "ChFTY2VuZUl0ZW1EYXRhU2F2ZRIKCgJpZBgBIAEoBRIgCgNwb3MYAiABKAsy",
            "Ey5Qcm90b0RhdGEucFZlY3RvcjMSIAoDcm90GAMgASgLMhMuUHJvdG9EYXRh",
            "LnBWZWN0b3IzEgsKA2R1chgEIAEoBRIRCglzcGVjaWFsSUQYBSABKAkikAEK",
            "C1NwZWNpYWxEYXRhEhEKCXNwZWNpYWxJRBgBIAEoCRIgCgNwb3MYAiABKAsy",
            "Ey5Qcm90b0RhdGEucFZlY3RvcjMSIAoDcm90GAMgASgLMhMuUHJvdG9EYXRh",
            "LnBWZWN0b3IzEgsKA2R1chgEIAEoBRIMCgRkYXRhGAUgASgJEg8KB2lzYnJl",
            "YWsYBiABKAgifwoDTlBDEg0KBW5wY2lkGAEgASgJEgwKBG5hbWUYAiABKAkS",
            "DgoGaGVhbHRoGAMgASgFEg4KBmh1bmdlchgEIAEoBRIOCgZ0aGlyc3QYBSAB",
            "KAUSDwoHYmFnRGF0YRgGIAEoCRILCgNkaWUYByABKAgSDQoFaW50cm8YCCAB",
            "KAkinwEKB1RQbGF5ZXISIAoDcG9zGAEgASgLMhMuUHJvdG9EYXRhLnBWZWN0",
            "b3IzEiAKA3JvdBgCIAEoCzITLlByb3RvRGF0YS5wVmVjdG9yMxIOCgZoZWFs",
            "dGgYAyABKAISDgoGaHVuZ2VyGAQgASgCEg4KBnRoaXJzdBgFIAEoAhIQCghp",
            "bW11bml0eRgGIAEoAhIOCgZtYW51YWwYByABKAIiKgoMTGV0dGVyU3RhdHVz",
            "EgoKAmlkGAEgASgJEg4KBmFjdGl2ZRgCIAEoCCIrCghwVmVjdG9yMxIJCgF4",
            "GAEgASgCEgkKAXkYAiABKAISCQoBehgDIAEoAiIvCgtCYWdJdGVtQ29sbBIg",
            "CgRVbml0GAEgAygLMhIuUHJvdG9EYXRhLkJhZ0l0ZW0iOwoRRXF1aXBtZW50",
            "SXRlbUNvbGwSJgoEVW5pdBgBIAMoCzIYLlByb3RvRGF0YS5FcXVpcG1lbnRJ",
            "dGVtIjEKDEdhbWVGaWxlQ29sbBIhCgRVbml0GAEgAygLMhMuUHJvdG9EYXRh",
            "LkdhbWVGaWxlIjcKD1NwZWNpYWxEYXRhQ29sbBIkCgRVbml0GAEgAygLMhYu",
            "UHJvdG9EYXRhLlNwZWNpYWxEYXRhIkMKFVNjZW5lSXRlbURhdGFTYXZlQ29s",
            "bBIqCgRVbml0GAEgAygLMhwuUHJvdG9EYXRhLlNjZW5lSXRlbURhdGFTYXZl",
            "IicKB05QQ0NvbGwSHAoEVW5pdBgBIAMoCzIOLlByb3RvRGF0YS5OUEMiLwoL",
            "VFBsYXllckNvbGwSIAoEVW5pdBgBIAMoCzISLlByb3RvRGF0YS5UUGxheWVy",
            "IjkKEExldHRlclN0YXR1c0NvbGwSJQoEVW5pdBgBIAMoCzIXLlByb3RvRGF0",
            "YS5MZXR0ZXJTdGF0dXNiBnByb3RvMw=="));
      // The empty array declares no dependency on other descriptor files, and the null passed to
      // the outer GeneratedClrTypeInfo means there are no top-level enums. Each of the 18 inner
      // entries pairs a message with its C# type, parser and property names, with null for oneofs,
      // nested enums and nested messages. Entries bind to the schema's messages by position, and
      // property names bind to fields by position, so reordering either list misbinds them; for
      // example, the GameFile entry maps Index, Actived, FileName, StartTime, SurvivalDay,
      // SystemTime and Dead to its seven fields in order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.BagItem), global::ProtoData.BagItem.Parser, new[]{ "Index", "ID", "Name", "ShortCut", "Type", "Number", "Durable", "SoundType", "Clip", "Fresh", "Weight" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.EquipmentItem), global::ProtoData.EquipmentItem.Parser, new[]{ "Index", "ID", "Name", "Type", "Durable", "Clip", "ShortCut", "Weight" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.GameFile), global::ProtoData.GameFile.Parser, new[]{ "Index", "Actived", "FileName", "StartTime", "SurvivalDay", "SystemTime", "Dead" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.GameSystem), global::ProtoData.GameSystem.Parser, new[]{ "Coin", "CurrentIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.SceneItemDataSave), global::ProtoData.SceneItemDataSave.Parser, new[]{ "Id", "Pos", "Rot", "Dur", "SpecialID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.SpecialData), global::ProtoData.SpecialData.Parser, new[]{ "SpecialID", "Pos", "Rot", "Dur", "Data", "Isbreak" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.NPC), global::ProtoData.NPC.Parser, new[]{ "Npcid", "Name", "Health", "Hunger", "Thirst", "BagData", "Die", "Intro" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.TPlayer), global::ProtoData.TPlayer.Parser, new[]{ "Pos", "Rot", "Health", "Hunger", "Thirst", "Immunity", "Manual" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.LetterStatus), global::ProtoData.LetterStatus.Parser, new[]{ "Id", "Active" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.pVector3), global::ProtoData.pVector3.Parser, new[]{ "X", "Y", "Z" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.BagItemColl), global::ProtoData.BagItemColl.Parser, new[]{ "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.EquipmentItemColl), global::ProtoData.EquipmentItemColl.Parser, new[]{ "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.GameFileColl), global::ProtoData.GameFileColl.Parser, new[]{ "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.SpecialDataColl), global::ProtoData.SpecialDataColl.Parser, new[]{ "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.SceneItemDataSaveColl), global::ProtoData.SceneItemDataSaveColl.Parser, new[]{ "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.NPCColl), global::ProtoData.NPCColl.Parser, new[]{ "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.TPlayerColl), global::ProtoData.TPlayerColl.Parser, new[]{ "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoData.LetterStatusColl), global::ProtoData.LetterStatusColl.Parser, new[]{ "Unit" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
