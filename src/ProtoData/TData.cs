/*
 * Defines protobuf message classes for rows of data: items, drugs, foods, weapons, armor, tools,
 * cars, collections, seeds, staff, letters, handbook origins and targets, resolve entries,
 * language strings and purchase entries. Each row type also has a matching ...Coll class that
 * holds a repeated list of those rows. A row class keeps its fields in private backing fields and
 * writes them with WriteTo in field-number order. It sizes them with CalculateSize and reads them
 * back in MergeFrom(CodedInputStream) by switching on wire tags, and its static Parser creates an
 * empty instance and feeds input through that MergeFrom. Each ...Coll encodes its list as field 1,
 * using the row type's own Parser as the element codec, so a whole table round-trips as one
 * message. Every Descriptor property looks up its message by position in
 * StaticExcelReflection.Descriptor.MessageTypes, so the indices 0 to 35 must follow the message
 * order there.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace ProtoData {

  #region Messages
  /// <summary>
  /// Holds two strings, ID and Type, and both default to "" and are never null. Every later row
  /// class uses the same layout: a copy constructor, null-checked string properties, value
  /// equality, a WriteTo and CalculateSize that agree byte for byte, and two MergeFrom overloads,
  /// one taking another instance and one taking encoded input.
  /// </summary>
  public sealed class TItem : pb::IMessage<TItem> {
    /// <summary>
    /// Leaves both fields at "". The static parser uses this constructor to create the blank
    /// instance that it then fills from input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TItem() {
    }

    /// <summary>
    /// Copies the backing fields directly and so bypasses the setter checks. This is sound because
    /// the source fields can never hold null, and because strings are immutable, sharing the
    /// references leaves the two objects fully independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TItem(TItem other) : this() {
      iD_ = other.iD_;
      type_ = other.type_;
    }

    /// <summary>
    /// Shared, stateless entry point for decoding bytes or streams into a new TItem; it routes all
    /// input through MergeFrom(CodedInputStream) below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TItem> Parser { get { return _parser; } }

    /// <summary>
    /// The wire tag is built from this number as (number &lt;&lt; 3) | wire type. ID is
    /// length-delimited (type 2), so its tag is (1 &lt;&lt; 3) | 2 = 10. Changing the number would
    /// break reading of data that is already encoded.
    /// </summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Starts as "" so that every method below can read Length without a null check.
    /// </summary>
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule that
        // the rest of the class relies on. Assign "" to clear the value.
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 2 as a string gives the tag (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    public const int TypeFieldNumber = 2;
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// An argument of any other type becomes null through the as-cast, so the typed overload
    /// reports it as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TItem other) {
      // Null is never equal, not even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance counts as equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by ordinal value, so "a" and "A" count as different IDs.
      if (ID != other.ID) return false;
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-empty field. An empty field adds nothing, just
    /// as WriteTo leaves it out, so equal messages always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; the output is not meant to be
      // parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order and leaves out empty strings, which are the proto3
    /// default. A reader then sees a missing field as "", so the value still survives a round trip.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        // Tag 10 marks field 1 as length-delimited; WriteString follows it with a varint length
        // and then the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Type.Length != 0) {
        // Tag 18 marks field 2, also length-delimited.
        output.WriteRawTag(18);
        output.WriteString(Type);
      }
    }

    /// <summary>
    /// Must agree exactly with WriteTo, because callers allocate output buffers from this number. A
    /// field added to one method but not the other would overrun or corrupt the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        // Every tag here is below 128 and so fits in one varint byte, hence the 1 +.
        // ComputeStringSize adds the length prefix and the UTF-8 bytes, so an ID of "A1" costs 1 +
        // 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a field only when other's value is non-empty, so a merge never clears a value
    /// that is already set here. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TItem other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field that appears twice is
    /// overwritten, so the last occurrence wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, such as a field added to the schema later, is skipped and its
            // data is discarded rather than kept.
            input.SkipLastField();
            break;
          case 10: {
            // The value passes through the ID setter, so the same not-null rule applies to parsed
            // input.
            ID = input.ReadString();
            break;
          }
          case 18: {
            Type = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda gives every parse its own fresh TItem, so parsed results never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<TItem> _parser = new pb::MessageParser<TItem>(() => new TItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds TItem to the first message type in StaticExcelReflection.Descriptor. Each
      // class in this file uses its own fixed index, so reordering the messages there means
      // updating all of these.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation that returns the same static descriptor, for code that
    /// only holds an IMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Goes through the copy constructor, so the clone and this instance can be changed
    /// independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TItem Clone() {
      return new TItem(this);
    }

  }

  /// <summary>
  /// 药物数据定义
  /// </summary>
  public sealed class TDrug : pb::IMessage<TDrug> {
    /// <summary>
    /// A blank drug has "" in its six string fields and 0 in Immunity, Health, Weight and Durable.
    /// In proto3 these zero values cannot be told apart from "not set".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrug() {
    }

    /// <summary>
    /// Copies all ten backing fields. The ints and the float are values and the strings are
    /// immutable, so nothing mutable is shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrug(TDrug other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      immunity_ = other.immunity_;
      health_ = other.health_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      effect_ = other.effect_;
    }

    /// <summary>
    /// Parses one encoded drug; each call yields a fresh TDrug filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TDrug> Parser { get { return _parser; } }

    /// <summary>
    /// Fields 1 to 10 are numbered in declaration order, and WriteTo emits them in that same order.
    /// </summary>
    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3, length-delimited, so its tag is (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is an int32 with wire type 0 (varint), so its tag is (4 &lt;&lt; 3) | 0 = 32. Ints
    /// need no setter check because they cannot be null.
    /// </summary>
    public const int ImmunityFieldNumber = 4;
    private int immunity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Immunity {
      get { return immunity_; }
      set {
        immunity_ = value;
      }
    }

    /// <summary>
    /// Field 5, varint, tag 40. The setter accepts any int, including negative values.
    /// </summary>
    public const int HealthFieldNumber = 5;
    private int health_;
    /// <summary>
    ///血量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Health {
      get { return health_; }
      set {
        health_ = value;
      }
    }

    /// <summary>
    /// Field 6 is a string with tag 50. Intro and IntroChinese (field 7, tag 58) are separate
    /// fields, and nothing here keeps them in step.
    /// </summary>
    public const int IntroFieldNumber = 6;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 7;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// A float uses wire type 5 (fixed 32 bits), so field 8 gets the tag (8 &lt;&lt; 3) | 5 = 69
    /// and always takes 4 bytes of payload.
    /// </summary>
    public const int WeightFieldNumber = 8;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>
    /// Field 9, varint, tag 72.
    /// </summary>
    public const int DurableFieldNumber = 9;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 10 is a string with tag (10 &lt;&lt; 3) | 2 = 82. Effect is stored as one opaque
    /// string and is not interpreted here.
    /// </summary>
    public const int EffectFieldNumber = 10;
    private string effect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Effect {
      get { return effect_; }
      set {
        effect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Uses the same cast pattern as the other messages, so a non-TDrug argument yields false.
      return Equals(other as TDrug);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TDrug other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all ten fields in field order and returns at the first difference.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Immunity != other.Immunity) return false;
      if (Health != other.Health) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      // Floats are compared for exact numeric equality, so two weights that differ only in the
      // last bit count as unequal.
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (Effect != other.Effect) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields take part, which mirrors what WriteTo writes.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Immunity != 0) hash ^= Immunity.GetHashCode();
      if (Health != 0) hash ^= Health.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      // In C#, -0.0F compares equal to 0F, so a negative-zero weight is also treated as the
      // default, both here and in WriteTo.
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (Effect.Length != 0) hash ^= Effect.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits only the non-default fields, in field-number order. A drug with every field at its
    /// default writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Immunity != 0) {
        // Writes tag 32 and then the varint; an Immunity of 300 becomes the two bytes of a varint.
        output.WriteRawTag(32);
        output.WriteInt32(Immunity);
      }
      if (Health != 0) {
        // A negative Health is sign-extended to 64 bits before varint encoding, so WriteInt32(-1)
        // emits ten bytes.
        output.WriteRawTag(40);
        output.WriteInt32(Health);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(IntroChinese);
      }
      if (Weight != 0F) {
        // Writes tag 69 and then the four little-endian bytes of the float.
        output.WriteRawTag(69);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Durable);
      }
      if (Effect.Length != 0) {
        // Tag 82 for field 10; this is the last field written.
        output.WriteRawTag(82);
        output.WriteString(Effect);
      }
    }

    /// <summary>
    /// Adds the tag byte plus the payload of each non-default field, staying in step with WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes, not characters. A NameChinese of two CJK
        // characters is 6 bytes, so the field costs 1 + 1 + 6 = 8.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Immunity != 0) {
        // ComputeInt32Size gives 1 byte for 0 to 127, 2 bytes for 128 to 16383 and 10 bytes for
        // any negative value, so an Immunity of 300 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Immunity);
      }
      if (Health != 0) {
        // Because of sign extension, a Health of -5 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Health);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      if (Weight != 0F) {
        // A float payload has a fixed size: 1 tag byte plus 4 bytes, whatever the value.
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (Effect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Effect);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields that are non-zero or non-empty in other, so a merge can never set Health
    /// or Immunity back to 0. Assign the property directly for that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TDrug other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Immunity != 0) {
        Immunity = other.Immunity;
      }
      if (other.Health != 0) {
        Health = other.Health;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.Effect.Length != 0) {
        Effect = other.Effect;
      }
    }

    /// <summary>
    /// Each case matches a whole tag, so the field number and the wire type must both match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10: field 1, a string.
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 32: {
            // The varint is read back as an int32, so a ten-byte negative value decodes to its
            // original value.
            Immunity = input.ReadInt32();
            break;
          }
          case 40: {
            Health = input.ReadInt32();
            break;
          }
          case 50: {
            Intro = input.ReadString();
            break;
          }
          case 58: {
            IntroChinese = input.ReadString();
            break;
          }
          case 69: {
            // Tag 69 only matches a fixed32 encoding of field 8. If field 8 arrived with another
            // wire type it would carry a different tag and fall into the default skip.
            Weight = input.ReadFloat();
            break;
          }
          case 72: {
            Durable = input.ReadInt32();
            break;
          }
          case 82: {
            // Field 10. After this the loop carries on to the end of input, so the order of fields
            // in the input does not matter.
            Effect = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TDrug for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TDrug> _parser = new pb::MessageParser<TDrug>(() => new TDrug());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second message type in StaticExcelReflection.Descriptor.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor, so all ten fields carry over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrug Clone() {
      return new TDrug(this);
    }

  }

  /// <summary>
  /// 食物数据定义
  /// </summary>
  public sealed class TFood : pb::IMessage<TFood> {
    /// <summary>
    /// A twelve-field food row made of six strings, five ints and one float; blank values are ""
    /// and 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFood() {
    }

    /// <summary>
    /// Copies all twelve backing fields directly; none of them holds a mutable object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFood(TFood other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      hunger_ = other.hunger_;
      thirst_ = other.thirst_;
      freshness_ = other.freshness_;
      sideEffect_ = other.sideEffect_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      soundType_ = other.soundType_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    /// <summary>
    /// Parses one encoded food row through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TFood> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is an int32 with tag 32, the same tag TDrug uses for Immunity. Tags only have
    /// meaning within one message type, so bytes must be decoded with the matching parser.
    /// </summary>
    public const int HungerFieldNumber = 4;
    private int hunger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hunger {
      get { return hunger_; }
      set {
        hunger_ = value;
      }
    }

    /// <summary>
    /// Field 5, varint, tag 40.
    /// </summary>
    public const int ThirstFieldNumber = 5;
    private int thirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Thirst {
      get { return thirst_; }
      set {
        thirst_ = value;
      }
    }

    /// <summary>
    /// Field 6, varint, tag (6 &lt;&lt; 3) | 0 = 48.
    /// </summary>
    public const int FreshnessFieldNumber = 6;
    private int freshness_;
    /// <summary>
    ///新鲜度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Freshness {
      get { return freshness_; }
      set {
        freshness_ = value;
      }
    }

    /// <summary>
    /// Field 7 is a string with tag 58, held as one unparsed string.
    /// </summary>
    public const int SideEffectFieldNumber = 7;
    private string sideEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SideEffect {
      get { return sideEffect_; }
      set {
        sideEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 8 is a float with tag 69, the same as in TDrug.
    /// </summary>
    public const int WeightFieldNumber = 8;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    public const int DurableFieldNumber = 9;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 10 is an int in this message, so its tag is (10 &lt;&lt; 3) | 0 = 80, whereas TDrug's
    /// field 10 is a string with tag 82.
    /// </summary>
    public const int SoundTypeFieldNumber = 10;
    private int soundType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoundType {
      get { return soundType_; }
      set {
        soundType_ = value;
      }
    }

    /// <summary>
    /// Field 11 is a string with tag (11 &lt;&lt; 3) | 2 = 90. Intro sits at a different field
    /// number than it does in TDrug, so the two types are not wire-compatible.
    /// </summary>
    public const int IntroFieldNumber = 11;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 12 is a string with tag 98, which is still below 128 and so needs only one tag byte.
    /// </summary>
    public const int IntroChineseFieldNumber = 12;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TFood);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TFood other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all twelve fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Hunger != other.Hunger) return false;
      if (Thirst != other.Thirst) return false;
      if (Freshness != other.Freshness) return false;
      if (SideEffect != other.SideEffect) return false;
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (SoundType != other.SoundType) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs together the hashes of the non-default fields, matching what WriteTo emits.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Hunger != 0) hash ^= Hunger.GetHashCode();
      if (Thirst != 0) hash ^= Thirst.GetHashCode();
      if (Freshness != 0) hash ^= Freshness.GetHashCode();
      if (SideEffect.Length != 0) hash ^= SideEffect.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (SoundType != 0) hash ^= SoundType.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes up to twelve fields; each one is guarded by its own default check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Hunger != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Hunger);
      }
      if (Thirst != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Thirst);
      }
      if (Freshness != 0) {
        // Tag 48 followed by Freshness as a varint.
        output.WriteRawTag(48);
        output.WriteInt32(Freshness);
      }
      if (SideEffect.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(SideEffect);
      }
      if (Weight != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Durable);
      }
      if (SoundType != 0) {
        // Tag 80 followed by SoundType as a varint.
        output.WriteRawTag(80);
        output.WriteInt32(SoundType);
      }
      if (Intro.Length != 0) {
        // Tag 90 for the string field 11.
        output.WriteRawTag(90);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        // Tag 98, the largest tag in this message.
        output.WriteRawTag(98);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// Follows the same field guards as WriteTo, so the two totals always match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Hunger != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hunger);
      }
      if (Thirst != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Thirst);
      }
      if (Freshness != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Freshness);
      }
      if (SideEffect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SideEffect);
      }
      if (Weight != 0F) {
        // 1 tag byte plus 4 fixed bytes for the float.
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (SoundType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoundType);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Skips zero and empty values in other, so a merge cannot clear Hunger, Thirst or Freshness to
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TFood other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Hunger != 0) {
        Hunger = other.Hunger;
      }
      if (other.Thirst != 0) {
        Thirst = other.Thirst;
      }
      if (other.Freshness != 0) {
        Freshness = other.Freshness;
      }
      if (other.SideEffect.Length != 0) {
        SideEffect = other.SideEffect;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.SoundType != 0) {
        SoundType = other.SoundType;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Fields can arrive in any order; unknown tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 32: {
            Hunger = input.ReadInt32();
            break;
          }
          case 40: {
            Thirst = input.ReadInt32();
            break;
          }
          case 48: {
            // Freshness is read from tag 48.
            Freshness = input.ReadInt32();
            break;
          }
          case 58: {
            SideEffect = input.ReadString();
            break;
          }
          case 69: {
            Weight = input.ReadFloat();
            break;
          }
          case 72: {
            Durable = input.ReadInt32();
            break;
          }
          case 80: {
            // SoundType is read from tag 80 as a varint.
            SoundType = input.ReadInt32();
            break;
          }
          case 90: {
            Intro = input.ReadString();
            break;
          }
          case 98: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TFood for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TFood> _parser = new pb::MessageParser<TFood>(() => new TFood());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones all twelve fields through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFood Clone() {
      return new TFood(this);
    }

  }

  /// <summary>
  /// Weapon row with two floats, Speed and Weight, and the ints Damage, Clip and Durable, next to
  /// the usual ID, name and intro strings.
  /// </summary>
  public sealed class TWeapon : pb::IMessage<TWeapon> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TWeapon() {
    }

    /// <summary>
    /// Copies all ten backing fields directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TWeapon(TWeapon other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      damage_ = other.damage_;
      speed_ = other.speed_;
      clip_ = other.clip_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    /// <summary>
    /// Parses one encoded weapon through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TWeapon> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4, int, tag 32.
    /// </summary>
    public const int DamageFieldNumber = 4;
    private int damage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Damage {
      get { return damage_; }
      set {
        damage_ = value;
      }
    }

    /// <summary>
    /// Field 5 is a float, so its tag is (5 &lt;&lt; 3) | 5 = 45.
    /// </summary>
    public const int SpeedFieldNumber = 5;
    private float speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>
    /// Field 6, int, tag 48.
    /// </summary>
    public const int ClipFieldNumber = 6;
    private int clip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Clip {
      get { return clip_; }
      set {
        clip_ = value;
      }
    }

    /// <summary>
    /// Field 7 is a float with tag (7 &lt;&lt; 3) | 5 = 61, not TDrug's 69, because Weight has a
    /// lower field number here.
    /// </summary>
    public const int WeightFieldNumber = 7;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>
    /// Field 8, int, tag 64.
    /// </summary>
    public const int DurableFieldNumber = 8;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 9 is a string with tag 74; IntroChinese is field 10 with tag 82.
    /// </summary>
    public const int IntroFieldNumber = 9;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 10;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TWeapon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TWeapon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the ten fields in order and stops at the first mismatch.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Damage != other.Damage) return false;
      // Speed is compared for exact float equality.
      if (Speed != other.Speed) return false;
      if (Clip != other.Clip) return false;
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Damage != 0) hash ^= Damage.GetHashCode();
      // A Speed of 0.0 or -0.0 leaves the hash unchanged, just as WriteTo leaves the field out.
      if (Speed != 0F) hash ^= Speed.GetHashCode();
      if (Clip != 0) hash ^= Clip.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits the non-default fields in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Damage != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Damage);
      }
      if (Speed != 0F) {
        // Tag 45, then the 4 bytes of Speed.
        output.WriteRawTag(45);
        output.WriteFloat(Speed);
      }
      if (Clip != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Clip);
      }
      if (Weight != 0F) {
        // Tag 61, then the 4 bytes of Weight.
        output.WriteRawTag(61);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Durable);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// Each of the two floats adds a fixed 5 bytes when non-zero, so a weapon with Speed 1.5 and
    /// Weight 2 spends 10 bytes on them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Damage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Damage);
      }
      if (Speed != 0F) {
        size += 1 + 4;
      }
      if (Clip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Clip);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields whose value in other is not the default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TWeapon other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Damage != 0) {
        Damage = other.Damage;
      }
      // A Speed of exactly 0 in other never overwrites the Speed here.
      if (other.Speed != 0F) {
        Speed = other.Speed;
      }
      if (other.Clip != 0) {
        Clip = other.Clip;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Reads tags until the end of input; a later duplicate replaces an earlier value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 32: {
            Damage = input.ReadInt32();
            break;
          }
          case 45: {
            // Speed is read as fixed32 from tag 45.
            Speed = input.ReadFloat();
            break;
          }
          case 48: {
            Clip = input.ReadInt32();
            break;
          }
          case 61: {
            // Weight is read from tag 61.
            Weight = input.ReadFloat();
            break;
          }
          case 64: {
            Durable = input.ReadInt32();
            break;
          }
          case 74: {
            Intro = input.ReadString();
            break;
          }
          case 82: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TWeapon for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TWeapon> _parser = new pb::MessageParser<TWeapon>(() => new TWeapon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TWeapon Clone() {
      return new TWeapon(this);
    }

  }

  /// <summary>
  /// Armor row with three ints, Capacity, Location and DamageReduction, plus a float Weight, an int
  /// Durable, and the ID, name and intro strings.
  /// </summary>
  public sealed class TArmor : pb::IMessage<TArmor> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmor() {
    }

    /// <summary>
    /// Copies all ten backing fields directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmor(TArmor other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      capacity_ = other.capacity_;
      location_ = other.location_;
      damageReduction_ = other.damageReduction_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    /// <summary>
    /// Parses one encoded armor row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TArmor> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4, int, tag 32.
    /// </summary>
    public const int CapacityFieldNumber = 4;
    private int capacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Capacity {
      get { return capacity_; }
      set {
        capacity_ = value;
      }
    }

    /// <summary>
    /// Field 5, int, tag 40. Location is a plain int and the setter enforces no range.
    /// </summary>
    public const int LocationFieldNumber = 5;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>
    /// Field 6, int, tag 48.
    /// </summary>
    public const int DamageReductionFieldNumber = 6;
    private int damageReduction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageReduction {
      get { return damageReduction_; }
      set {
        damageReduction_ = value;
      }
    }

    /// <summary>
    /// Field 7 is a float with tag 61, the same as in TWeapon.
    /// </summary>
    public const int WeightFieldNumber = 7;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>
    /// Field 8, int, tag 64.
    /// </summary>
    public const int DurableFieldNumber = 8;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 9 is a string with tag 74; IntroChinese is field 10 with tag 82.
    /// </summary>
    public const int IntroFieldNumber = 9;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 10;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TArmor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TArmor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all ten fields in field order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Capacity != other.Capacity) return false;
      if (Location != other.Location) return false;
      if (DamageReduction != other.DamageReduction) return false;
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields contribute to the hash.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Capacity != 0) hash ^= Capacity.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (DamageReduction != 0) hash ^= DamageReduction.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 to 10 in order and skips the defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Capacity != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Capacity);
      }
      if (Location != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Location);
      }
      if (DamageReduction != 0) {
        // Tag 48, then DamageReduction as a varint.
        output.WriteRawTag(48);
        output.WriteInt32(DamageReduction);
      }
      if (Weight != 0F) {
        // Tag 61, then 4 float bytes.
        output.WriteRawTag(61);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Durable);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// Sums each present field's tag byte and payload; a negative DamageReduction costs 11 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Capacity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Capacity);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      if (DamageReduction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageReduction);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Merges only the non-default values from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TArmor other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Capacity != 0) {
        Capacity = other.Capacity;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.DamageReduction != 0) {
        DamageReduction = other.DamageReduction;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Each case matches one tag; everything else is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 32: {
            Capacity = input.ReadInt32();
            break;
          }
          case 40: {
            Location = input.ReadInt32();
            break;
          }
          case 48: {
            // DamageReduction is read from tag 48.
            DamageReduction = input.ReadInt32();
            break;
          }
          case 61: {
            Weight = input.ReadFloat();
            break;
          }
          case 64: {
            Durable = input.ReadInt32();
            break;
          }
          case 74: {
            Intro = input.ReadString();
            break;
          }
          case 82: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TArmor for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TArmor> _parser = new pb::MessageParser<TArmor>(() => new TArmor());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmor Clone() {
      return new TArmor(this);
    }

  }

  /// <summary>
  /// Tool row with seven fields: ID, Name, NameChinese, a float Weight, an int Durable and two
  /// intro strings.
  /// </summary>
  public sealed class TTool : pb::IMessage<TTool> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TTool() {
    }

    /// <summary>
    /// Copies all seven backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TTool(TTool other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    /// <summary>
    /// Parses one encoded tool row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TTool> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is a float, so its tag is (4 &lt;&lt; 3) | 5 = 37.
    /// </summary>
    public const int WeightFieldNumber = 4;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>
    /// Field 5, int, tag 40.
    /// </summary>
    public const int DurableFieldNumber = 5;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 6 is a string with tag 50; IntroChinese is field 7 with tag 58.
    /// </summary>
    public const int IntroFieldNumber = 6;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 7;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TTool);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TTool other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all seven fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-default fields.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the seven fields in field-number order and skips the defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Weight != 0F) {
        // Tag 37, then 4 float bytes.
        output.WriteRawTag(37);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Durable);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// The float costs a fixed 5 bytes; every other field is a varint or string cost.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TTool other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 37: {
            // Weight is read from tag 37.
            Weight = input.ReadFloat();
            break;
          }
          case 40: {
            Durable = input.ReadInt32();
            break;
          }
          case 50: {
            Intro = input.ReadString();
            break;
          }
          case 58: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TTool for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TTool> _parser = new pb::MessageParser<TTool>(() => new TTool());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TTool Clone() {
      return new TTool(this);
    }

  }

  /// <summary>
  /// Car row without the Chinese name or intro fields: ID, Name, a float Weight, the ints Durable
  /// and OilMass, and Intro.
  /// </summary>
  public sealed class TCar : pb::IMessage<TCar> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCar() {
    }

    /// <summary>
    /// Copies all six backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCar(TCar other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      oilMass_ = other.oilMass_;
      intro_ = other.intro_;
    }

    /// <summary>
    /// Parses one encoded car row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TCar> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3 is a float with tag (3 &lt;&lt; 3) | 5 = 29.
    /// </summary>
    public const int WeightFieldNumber = 3;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>
    /// Field 4, int, tag 32.
    /// </summary>
    public const int DurableFieldNumber = 4;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 5, int, tag 40. OilMass is an int, so fractional amounts cannot be stored.
    /// </summary>
    public const int OilMassFieldNumber = 5;
    private int oilMass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OilMass {
      get { return oilMass_; }
      set {
        oilMass_ = value;
      }
    }

    /// <summary>
    /// Field 6 is a string with tag 50.
    /// </summary>
    public const int IntroFieldNumber = 6;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TCar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TCar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all six fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (OilMass != other.OilMass) return false;
      if (Intro != other.Intro) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields contribute to the hash.
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (OilMass != 0) hash ^= OilMass.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the six fields in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Weight != 0F) {
        // Tag 29, then 4 float bytes.
        output.WriteRawTag(29);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Durable);
      }
      if (OilMass != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OilMass);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Intro);
      }
    }

    /// <summary>
    /// Example: ID "C1", Weight 1200 and OilMass 50 give 4 + 5 + 2 = 11 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (OilMass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OilMass);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TCar other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.OilMass != 0) {
        OilMass = other.OilMass;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 29: {
            // Weight is read from tag 29.
            Weight = input.ReadFloat();
            break;
          }
          case 32: {
            Durable = input.ReadInt32();
            break;
          }
          case 40: {
            OilMass = input.ReadInt32();
            break;
          }
          case 50: {
            Intro = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TCar for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TCar> _parser = new pb::MessageParser<TCar>(() => new TCar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCar Clone() {
      return new TCar(this);
    }

  }

  /// <summary>
  /// Collection row with ID, Name, an int Durable, DropList and Intro. DropList is a single string,
  /// and any list structure inside it is left for callers to parse.
  /// </summary>
  public sealed class TCollection : pb::IMessage<TCollection> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCollection() {
    }

    /// <summary>
    /// Copies all five backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCollection(TCollection other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      durable_ = other.durable_;
      dropList_ = other.dropList_;
      intro_ = other.intro_;
    }

    /// <summary>
    /// Parses one encoded collection row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TCollection> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3 is an int with tag (3 &lt;&lt; 3) | 0 = 24.
    /// </summary>
    public const int DurableFieldNumber = 3;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 4 is a string with tag 34.
    /// </summary>
    public const int DropListFieldNumber = 4;
    private string dropList_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DropList {
      get { return dropList_; }
      set {
        dropList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 5 is a string with tag 42.
    /// </summary>
    public const int IntroFieldNumber = 5;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TCollection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TCollection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (Durable != other.Durable) return false;
      if (DropList != other.DropList) return false;
      if (Intro != other.Intro) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-default fields.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (DropList.Length != 0) hash ^= DropList.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the five fields in order and skips the defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Durable != 0) {
        // Tag 24, then Durable as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(Durable);
      }
      if (DropList.Length != 0) {
        // Tag 34, then DropList's length and bytes.
        output.WriteRawTag(34);
        output.WriteString(DropList);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Intro);
      }
    }

    /// <summary>
    /// Sums the tag byte and payload for each present field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (DropList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DropList);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      return size;
    }

    /// <summary>
    /// An empty DropList in other leaves this DropList unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TCollection other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.DropList.Length != 0) {
        DropList = other.DropList;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
    }

    /// <summary>
    /// Fields may arrive in any order; unknown tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Durable = input.ReadInt32();
            break;
          }
          case 34: {
            // DropList is read from tag 34 as raw text.
            DropList = input.ReadString();
            break;
          }
          case 42: {
            Intro = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TCollection for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TCollection> _parser = new pb::MessageParser<TCollection>(() => new TCollection());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCollection Clone() {
      return new TCollection(this);
    }

  }

  /// <summary>
  /// Seed row: ID, Name, the ints Durable and GrowthRate, a string Type, the ints
  /// DrowthAccelerationTime and DrowthValue, a float Weight and Intro.
  /// </summary>
  public sealed class TSeed : pb::IMessage<TSeed> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSeed() {
    }

    /// <summary>
    /// Copies all nine backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSeed(TSeed other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      durable_ = other.durable_;
      growthRate_ = other.growthRate_;
      type_ = other.type_;
      drowthAccelerationTime_ = other.drowthAccelerationTime_;
      drowthValue_ = other.drowthValue_;
      weight_ = other.weight_;
      intro_ = other.intro_;
    }

    /// <summary>
    /// Parses one encoded seed row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TSeed> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3, int, tag 24.
    /// </summary>
    public const int DurableFieldNumber = 3;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 4, int, tag 32.
    /// </summary>
    public const int GrowthRateFieldNumber = 4;
    private int growthRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GrowthRate {
      get { return growthRate_; }
      set {
        growthRate_ = value;
      }
    }

    /// <summary>
    /// Field 5 is a string with tag (5 &lt;&lt; 3) | 2 = 42. Type is free text rather than an enum,
    /// so any string is accepted.
    /// </summary>
    public const int TypeFieldNumber = 5;
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 6, int, tag 48.
    /// </summary>
    public const int DrowthAccelerationTimeFieldNumber = 6;
    private int drowthAccelerationTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DrowthAccelerationTime {
      get { return drowthAccelerationTime_; }
      set {
        drowthAccelerationTime_ = value;
      }
    }

    /// <summary>
    /// Field 7 is an int with tag (7 &lt;&lt; 3) | 0 = 56.
    /// </summary>
    public const int DrowthValueFieldNumber = 7;
    private int drowthValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DrowthValue {
      get { return drowthValue_; }
      set {
        drowthValue_ = value;
      }
    }

    /// <summary>
    /// Field 8 is a float with tag 69.
    /// </summary>
    public const int WeightFieldNumber = 8;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>
    /// Field 9 is a string with tag 74.
    /// </summary>
    public const int IntroFieldNumber = 9;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TSeed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TSeed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all nine fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (Durable != other.Durable) return false;
      if (GrowthRate != other.GrowthRate) return false;
      if (Type != other.Type) return false;
      if (DrowthAccelerationTime != other.DrowthAccelerationTime) return false;
      if (DrowthValue != other.DrowthValue) return false;
      if (Weight != other.Weight) return false;
      if (Intro != other.Intro) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields contribute to the hash.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (GrowthRate != 0) hash ^= GrowthRate.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (DrowthAccelerationTime != 0) hash ^= DrowthAccelerationTime.GetHashCode();
      if (DrowthValue != 0) hash ^= DrowthValue.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the nine fields in field-number order and skips the defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Durable != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Durable);
      }
      if (GrowthRate != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GrowthRate);
      }
      if (Type.Length != 0) {
        // Tag 42, then the Type string.
        output.WriteRawTag(42);
        output.WriteString(Type);
      }
      if (DrowthAccelerationTime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DrowthAccelerationTime);
      }
      if (DrowthValue != 0) {
        // Tag 56, then DrowthValue as a varint.
        output.WriteRawTag(56);
        output.WriteInt32(DrowthValue);
      }
      if (Weight != 0F) {
        // Tag 69, then 4 float bytes.
        output.WriteRawTag(69);
        output.WriteFloat(Weight);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Intro);
      }
    }

    /// <summary>
    /// Stays in step with WriteTo; a GrowthRate of 1000 costs 1 + 2 = 3 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (GrowthRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GrowthRate);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (DrowthAccelerationTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DrowthAccelerationTime);
      }
      if (DrowthValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DrowthValue);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TSeed other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.GrowthRate != 0) {
        GrowthRate = other.GrowthRate;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.DrowthAccelerationTime != 0) {
        DrowthAccelerationTime = other.DrowthAccelerationTime;
      }
      if (other.DrowthValue != 0) {
        DrowthValue = other.DrowthValue;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Durable = input.ReadInt32();
            break;
          }
          case 32: {
            GrowthRate = input.ReadInt32();
            break;
          }
          case 42: {
            // Type is read from tag 42.
            Type = input.ReadString();
            break;
          }
          case 48: {
            DrowthAccelerationTime = input.ReadInt32();
            break;
          }
          case 56: {
            // DrowthValue is read from tag 56.
            DrowthValue = input.ReadInt32();
            break;
          }
          case 69: {
            Weight = input.ReadFloat();
            break;
          }
          case 74: {
            Intro = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TSeed for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TSeed> _parser = new pb::MessageParser<TSeed>(() => new TSeed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSeed Clone() {
      return new TSeed(this);
    }

  }

  /// <summary>
  /// Staff row with the same seven fields, types and numbers as TTool, so the two encode
  /// identically and bytes from one can be read by the other's parser.
  /// </summary>
  public sealed class TStaff : pb::IMessage<TStaff> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TStaff() {
    }

    /// <summary>
    /// Copies all seven backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TStaff(TStaff other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    /// <summary>
    /// Parses one encoded staff row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TStaff> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is a float with tag 37.
    /// </summary>
    public const int WeightFieldNumber = 4;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>
    /// Field 5, int, tag 40.
    /// </summary>
    public const int DurableFieldNumber = 5;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    /// <summary>
    /// Field 6 is a string with tag 50; IntroChinese is field 7 with tag 58.
    /// </summary>
    public const int IntroFieldNumber = 6;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 7;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TStaff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TStaff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all seven fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-default fields.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the seven fields in order and skips the defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Weight != 0F) {
        // Tag 37, then 4 float bytes.
        output.WriteRawTag(37);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Durable);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// Sums the tag byte and payload for each present field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TStaff other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 37: {
            // Weight is read from tag 37.
            Weight = input.ReadFloat();
            break;
          }
          case 40: {
            Durable = input.ReadInt32();
            break;
          }
          case 50: {
            Intro = input.ReadString();
            break;
          }
          case 58: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TStaff for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TStaff> _parser = new pb::MessageParser<TStaff>(() => new TStaff());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TStaff Clone() {
      return new TStaff(this);
    }

  }

  /// <summary>
  /// Letter row of four strings: Id, Date, Intro and IntroChinese. Unlike most rows, its identifier
  /// property is spelled Id.
  /// </summary>
  public sealed class TLetter : pb::IMessage<TLetter> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TLetter() {
    }

    /// <summary>
    /// Copies all four backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TLetter(TLetter other) : this() {
      id_ = other.id_;
      date_ = other.date_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    /// <summary>
    /// Parses one encoded letter row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TLetter> Parser { get { return _parser; } }

    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Date is kept as a string. Nothing here parses or validates it, so any text round-trips
    /// unchanged.
    /// </summary>
    public const int DateFieldNumber = 2;
    private string date_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Date {
      get { return date_; }
      set {
        date_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3 is a string with tag 26; IntroChinese is field 4 with tag 34.
    /// </summary>
    public const int IntroFieldNumber = 3;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 4;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TLetter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TLetter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the four strings in order.
      if (Id != other.Id) return false;
      if (Date != other.Date) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty strings contribute to the hash.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Date.Length != 0) hash ^= Date.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the four strings in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Date.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Date);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// The size is just the sum of the four string costs, so a letter with all four strings empty
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Date.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Date);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-empty strings from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TLetter other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Date.Length != 0) {
        Date = other.Date;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            Date = input.ReadString();
            break;
          }
          case 26: {
            Intro = input.ReadString();
            break;
          }
          case 34: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TLetter for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TLetter> _parser = new pb::MessageParser<TLetter>(() => new TLetter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TLetter Clone() {
      return new TLetter(this);
    }

  }

  /// <summary>
  /// Three-string row made of ID, Name and TargetList. TargetList is stored as one string and is
  /// not split here.
  /// </summary>
  public sealed class HandbookOrigin : pb::IMessage<HandbookOrigin> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookOrigin() {
    }

    /// <summary>
    /// Copies all three backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookOrigin(HandbookOrigin other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      targetList_ = other.targetList_;
    }

    /// <summary>
    /// Parses one encoded row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HandbookOrigin> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3 is a string with tag 26.
    /// </summary>
    public const int TargetListFieldNumber = 3;
    private string targetList_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetList {
      get { return targetList_; }
      set {
        targetList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HandbookOrigin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HandbookOrigin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the three strings in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (TargetList != other.TargetList) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-empty strings contribute to the hash.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (TargetList.Length != 0) hash ^= TargetList.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the three strings in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (TargetList.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TargetList);
      }
    }

    /// <summary>
    /// Sums the three string costs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (TargetList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetList);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-empty strings from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HandbookOrigin other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.TargetList.Length != 0) {
        TargetList = other.TargetList;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            TargetList = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh HandbookOrigin for each parse.
    /// </summary>
    private static readonly pb::MessageParser<HandbookOrigin> _parser = new pb::MessageParser<HandbookOrigin>(() => new HandbookOrigin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookOrigin Clone() {
      return new HandbookOrigin(this);
    }

  }

  /// <summary>
  /// Row with ID, Name, an int TargetNumber, a string OriginList and a bool Status.
  /// </summary>
  public sealed class HandbookTarget : pb::IMessage<HandbookTarget> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookTarget() {
    }

    /// <summary>
    /// Copies all five backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookTarget(HandbookTarget other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      targetNumber_ = other.targetNumber_;
      originList_ = other.originList_;
      status_ = other.status_;
    }

    /// <summary>
    /// Parses one encoded row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HandbookTarget> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3, int, tag 24.
    /// </summary>
    public const int TargetNumberFieldNumber = 3;
    private int targetNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetNumber {
      get { return targetNumber_; }
      set {
        targetNumber_ = value;
      }
    }

    /// <summary>
    /// Field 4 is a string with tag 34.
    /// </summary>
    public const int OriginListFieldNumber = 4;
    private string originList_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OriginList {
      get { return originList_; }
      set {
        originList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 5 is a bool on the varint wire type, so its tag is (5 &lt;&lt; 3) | 0 = 40. False is
    /// the default and is never written.
    /// </summary>
    public const int StatusFieldNumber = 5;
    private bool status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HandbookTarget);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HandbookTarget other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (TargetNumber != other.TargetNumber) return false;
      if (OriginList != other.OriginList) return false;
      // Compares all five fields in order.
      if (Status != other.Status) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (TargetNumber != 0) hash ^= TargetNumber.GetHashCode();
      if (OriginList.Length != 0) hash ^= OriginList.GetHashCode();
      // Only a true Status contributes to the hash.
      if (Status != false) hash ^= Status.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (TargetNumber != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TargetNumber);
      }
      if (OriginList.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(OriginList);
      }
      // Status is written only when it is true, as tag 40 followed by a single byte.
      if (Status != false) {
        output.WriteRawTag(40);
        output.WriteBool(Status);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (TargetNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetNumber);
      }
      if (OriginList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OriginList);
      }
      if (Status != false) {
        // A true bool costs 1 tag byte plus 1 value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HandbookTarget other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.TargetNumber != 0) {
        TargetNumber = other.TargetNumber;
      }
      if (other.OriginList.Length != 0) {
        OriginList = other.OriginList;
      }
      // A merge never turns a true Status back to false, because a false value in other is
      // skipped.
      if (other.Status != false) {
        Status = other.Status;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            TargetNumber = input.ReadInt32();
            break;
          }
          case 34: {
            OriginList = input.ReadString();
            break;
          }
          case 40: {
            // ReadBool treats any non-zero varint as true.
            Status = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh HandbookTarget for each parse.
    /// </summary>
    private static readonly pb::MessageParser<HandbookTarget> _parser = new pb::MessageParser<HandbookTarget>(() => new HandbookTarget());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookTarget Clone() {
      return new HandbookTarget(this);
    }

  }

  /// <summary>
  /// Six-string row keyed by NpcID instead of ID: NpcID, Name, NameChinese, TargetList, Intro and
  /// IntroChinese.
  /// </summary>
  public sealed class NPCHandbookOrigin : pb::IMessage<NPCHandbookOrigin> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookOrigin() {
    }

    /// <summary>
    /// Copies all six backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookOrigin(NPCHandbookOrigin other) : this() {
      npcID_ = other.npcID_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      targetList_ = other.targetList_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    /// <summary>
    /// Parses one encoded row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NPCHandbookOrigin> Parser { get { return _parser; } }

    /// <summary>
    /// Field 1 is a string with tag 10. The property name differs from the other rows, but the wire
    /// position matches ID's.
    /// </summary>
    public const int NpcIDFieldNumber = 1;
    private string npcID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NpcID {
      get { return npcID_; }
      set {
        npcID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is a string with tag 34.
    /// </summary>
    public const int TargetListFieldNumber = 4;
    private string targetList_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetList {
      get { return targetList_; }
      set {
        targetList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 5 has tag 42; IntroChinese is field 6 with tag 50.
    /// </summary>
    public const int IntroFieldNumber = 5;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 6;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NPCHandbookOrigin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NPCHandbookOrigin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the six strings in order.
      if (NpcID != other.NpcID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (TargetList != other.TargetList) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty strings contribute to the hash.
      if (NpcID.Length != 0) hash ^= NpcID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (TargetList.Length != 0) hash ^= TargetList.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the six strings in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NpcID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NpcID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (TargetList.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TargetList);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// Sums the six string costs in UTF-8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NpcID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NpcID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (TargetList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetList);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-empty strings from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NPCHandbookOrigin other) {
      if (other == null) {
        return;
      }
      if (other.NpcID.Length != 0) {
        NpcID = other.NpcID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.TargetList.Length != 0) {
        TargetList = other.TargetList;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            NpcID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 34: {
            TargetList = input.ReadString();
            break;
          }
          case 42: {
            Intro = input.ReadString();
            break;
          }
          case 50: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh NPCHandbookOrigin for each parse.
    /// </summary>
    private static readonly pb::MessageParser<NPCHandbookOrigin> _parser = new pb::MessageParser<NPCHandbookOrigin>(() => new NPCHandbookOrigin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookOrigin Clone() {
      return new NPCHandbookOrigin(this);
    }

  }

  /// <summary>
  /// Row with ID, Name, OriginList and a bool Status. It has the same shape as HandbookTarget
  /// without TargetNumber, which moves OriginList to field 3 and Status to field 4.
  /// </summary>
  public sealed class NPCHandbookTarget : pb::IMessage<NPCHandbookTarget> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookTarget() {
    }

    /// <summary>
    /// Copies all four backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookTarget(NPCHandbookTarget other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      originList_ = other.originList_;
      status_ = other.status_;
    }

    /// <summary>
    /// Parses one encoded row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NPCHandbookTarget> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3 is a string with tag 26.
    /// </summary>
    public const int OriginListFieldNumber = 3;
    private string originList_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OriginList {
      get { return originList_; }
      set {
        originList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is a bool with tag (4 &lt;&lt; 3) | 0 = 32.
    /// </summary>
    public const int StatusFieldNumber = 4;
    private bool status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NPCHandbookTarget);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NPCHandbookTarget other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all four fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (OriginList != other.OriginList) return false;
      if (Status != other.Status) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (OriginList.Length != 0) hash ^= OriginList.GetHashCode();
      // Only a true Status contributes to the hash.
      if (Status != false) hash ^= Status.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (OriginList.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(OriginList);
      }
      // Writes tag 32 and one byte only when Status is true.
      if (Status != false) {
        output.WriteRawTag(32);
        output.WriteBool(Status);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (OriginList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OriginList);
      }
      // A true Status adds 2 bytes.
      if (Status != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NPCHandbookTarget other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.OriginList.Length != 0) {
        OriginList = other.OriginList;
      }
      // A false Status in other never clears a true value here.
      if (other.Status != false) {
        Status = other.Status;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            OriginList = input.ReadString();
            break;
          }
          case 32: {
            // Status is read from tag 32; any non-zero varint counts as true.
            Status = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh NPCHandbookTarget for each parse.
    /// </summary>
    private static readonly pb::MessageParser<NPCHandbookTarget> _parser = new pb::MessageParser<NPCHandbookTarget>(() => new NPCHandbookTarget());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookTarget Clone() {
      return new NPCHandbookTarget(this);
    }

  }

  /// <summary>
  /// Row with ID, Name, an int Number, a string Type, an int OriginNumber, a string OriginList and
  /// an int Index.
  /// </summary>
  public sealed class Resolve : pb::IMessage<Resolve> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Resolve() {
    }

    /// <summary>
    /// Copies all seven backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Resolve(Resolve other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      number_ = other.number_;
      type_ = other.type_;
      originNumber_ = other.originNumber_;
      originList_ = other.originList_;
      index_ = other.index_;
    }

    /// <summary>
    /// Parses one encoded row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Resolve> Parser { get { return _parser; } }

    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3, int, tag 24.
    /// </summary>
    public const int NumberFieldNumber = 3;
    private int number_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    /// <summary>
    /// Field 4 is a string with tag 34.
    /// </summary>
    public const int TypeFieldNumber = 4;
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 5, int, tag 40.
    /// </summary>
    public const int OriginNumberFieldNumber = 5;
    private int originNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OriginNumber {
      get { return originNumber_; }
      set {
        originNumber_ = value;
      }
    }

    /// <summary>
    /// Field 6 is a string with tag 50.
    /// </summary>
    public const int OriginListFieldNumber = 6;
    private string originList_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OriginList {
      get { return originList_; }
      set {
        originList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 7 is an int with tag 56. An Index of 0 is not written and reads back as 0, so 0 cannot
    /// be told apart from absent.
    /// </summary>
    public const int IndexFieldNumber = 7;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Resolve);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Resolve other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all seven fields in order.
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (Number != other.Number) return false;
      if (Type != other.Type) return false;
      if (OriginNumber != other.OriginNumber) return false;
      if (OriginList != other.OriginList) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields contribute to the hash.
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (OriginNumber != 0) hash ^= OriginNumber.GetHashCode();
      if (OriginList.Length != 0) hash ^= OriginList.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the seven fields in field-number order and skips the defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Number != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Number);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Type);
      }
      if (OriginNumber != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OriginNumber);
      }
      if (OriginList.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(OriginList);
      }
      if (Index != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Index);
      }
    }

    /// <summary>
    /// Example: ID "R1", Number 3 and Index 2 give 4 + 2 + 2 = 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (OriginNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OriginNumber);
      }
      if (OriginList.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OriginList);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other, so a zero Number or Index there changes nothing
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Resolve other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.OriginNumber != 0) {
        OriginNumber = other.OriginNumber;
      }
      if (other.OriginList.Length != 0) {
        OriginList = other.OriginList;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Number = input.ReadInt32();
            break;
          }
          case 34: {
            Type = input.ReadString();
            break;
          }
          case 40: {
            OriginNumber = input.ReadInt32();
            break;
          }
          case 50: {
            OriginList = input.ReadString();
            break;
          }
          case 56: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh Resolve for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Resolve> _parser = new pb::MessageParser<Resolve>(() => new Resolve());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Resolve Clone() {
      return new Resolve(this);
    }

  }

  /// <summary>
  /// Text entry that pairs an int Id with English and Chinese strings.
  /// </summary>
  public sealed class LanguageUnit : pb::IMessage<LanguageUnit> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanguageUnit() {
    }

    /// <summary>
    /// Copies all three backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanguageUnit(LanguageUnit other) : this() {
      id_ = other.id_;
      english_ = other.english_;
      chinese_ = other.chinese_;
    }

    /// <summary>
    /// Parses one encoded text entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LanguageUnit> Parser { get { return _parser; } }

    /// <summary>
    /// Field 1 is an int here, so its tag is (1 &lt;&lt; 3) | 0 = 8 instead of the 10 used by the
    /// string ID fields elsewhere.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>
    /// Field 2 is a string with tag 18; Chinese is field 3 with tag 26.
    /// </summary>
    public const int EnglishFieldNumber = 2;
    private string english_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string English {
      get { return english_; }
      set {
        english_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ChineseFieldNumber = 3;
    private string chinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Chinese {
      get { return chinese_; }
      set {
        chinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LanguageUnit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LanguageUnit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Id and then both strings.
      if (Id != other.Id) return false;
      if (English != other.English) return false;
      if (Chinese != other.Chinese) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An Id of 0 adds nothing to the hash, in line with WriteTo.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (English.Length != 0) hash ^= English.GetHashCode();
      if (Chinese.Length != 0) hash ^= Chinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An Id of 0 is skipped, so an entry with Id 0 and empty strings encodes to zero bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (English.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(English);
      }
      if (Chinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Chinese);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An Id of 127 costs 2 bytes and an Id of 128 costs 3.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (English.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(English);
      }
      if (Chinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Chinese);
      }
      return size;
    }

    /// <summary>
    /// Copies only a non-zero Id and non-empty strings from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LanguageUnit other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.English.Length != 0) {
        English = other.English;
      }
      if (other.Chinese.Length != 0) {
        Chinese = other.Chinese;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Id is read from tag 8 as a varint.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            English = input.ReadString();
            break;
          }
          case 26: {
            Chinese = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh LanguageUnit for each parse.
    /// </summary>
    private static readonly pb::MessageParser<LanguageUnit> _parser = new pb::MessageParser<LanguageUnit>(() => new LanguageUnit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanguageUnit Clone() {
      return new LanguageUnit(this);
    }

  }

  /// <summary>
  /// Purchase row with an int Index, the strings IapKey, Content, NameEnglish and NameChinese, and
  /// a float Price.
  /// </summary>
  public sealed class AppPurchase : pb::IMessage<AppPurchase> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppPurchase() {
    }

    /// <summary>
    /// Copies all six backing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppPurchase(AppPurchase other) : this() {
      index_ = other.index_;
      iapKey_ = other.iapKey_;
      content_ = other.content_;
      nameEnglish_ = other.nameEnglish_;
      nameChinese_ = other.nameChinese_;
      price_ = other.price_;
    }

    /// <summary>
    /// Parses one encoded purchase row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AppPurchase> Parser { get { return _parser; } }

    /// <summary>
    /// Field 1 is an int with tag 8.
    /// </summary>
    public const int IndexFieldNumber = 1;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>
    /// Field 2 is a string with tag 18. IapKey is stored as given, with no format check.
    /// </summary>
    public const int IapKeyFieldNumber = 2;
    private string iapKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IapKey {
      get { return iapKey_; }
      set {
        iapKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3 is a string with tag 26.
    /// </summary>
    public const int ContentFieldNumber = 3;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 has tag 34; NameChinese is field 5 with tag 42.
    /// </summary>
    public const int NameEnglishFieldNumber = 4;
    private string nameEnglish_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameEnglish {
      get { return nameEnglish_; }
      set {
        nameEnglish_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 5;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 6 is a float with tag (6 &lt;&lt; 3) | 5 = 53. A float holds about seven significant
    /// digits, so a price such as 0.99 is stored as its nearest float value.
    /// </summary>
    public const int PriceFieldNumber = 6;
    private float price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AppPurchase);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AppPurchase other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (IapKey != other.IapKey) return false;
      if (Content != other.Content) return false;
      if (NameEnglish != other.NameEnglish) return false;
      if (NameChinese != other.NameChinese) return false;
      // Price is compared for exact float equality.
      if (Price != other.Price) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (IapKey.Length != 0) hash ^= IapKey.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (NameEnglish.Length != 0) hash ^= NameEnglish.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      // A Price of zero leaves the hash unchanged.
      if (Price != 0F) hash ^= Price.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the six fields in field-number order and skips the defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (IapKey.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(IapKey);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (NameEnglish.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(NameEnglish);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(NameChinese);
      }
      if (Price != 0F) {
        // Tag 53, then the 4 bytes of Price.
        output.WriteRawTag(53);
        output.WriteFloat(Price);
      }
    }

    /// <summary>
    /// Example: Index 1 and Price 0.99 with empty strings give 2 + 5 = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (IapKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IapKey);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (NameEnglish.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameEnglish);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Price != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    /// <summary>
    /// A zero Price in other never replaces a non-zero Price here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AppPurchase other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.IapKey.Length != 0) {
        IapKey = other.IapKey;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.NameEnglish.Length != 0) {
        NameEnglish = other.NameEnglish;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Price != 0F) {
        Price = other.Price;
      }
    }

    /// <summary>
    /// Reads tags until the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            IapKey = input.ReadString();
            break;
          }
          case 26: {
            Content = input.ReadString();
            break;
          }
          case 34: {
            NameEnglish = input.ReadString();
            break;
          }
          case 42: {
            NameChinese = input.ReadString();
            break;
          }
          case 53: {
            // Price is read as fixed32 from tag 53.
            Price = input.ReadFloat();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh AppPurchase for each parse.
    /// </summary>
    private static readonly pb::MessageParser<AppPurchase> _parser = new pb::MessageParser<AppPurchase>(() => new AppPurchase());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppPurchase Clone() {
      return new AppPurchase(this);
    }

  }

  /// <summary>
  /// Wraps a list of TItem rows as repeated field 1, so a whole table can be encoded or parsed as
  /// one message. Every later ...Coll class follows the same layout for its own row type.
  /// </summary>
  public sealed class TItemColl : pb::IMessage<TItemColl> {
    /// <summary>
    /// Starts with an empty list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TItemColl() {
    }

    /// <summary>
    /// Replaces the list with unit_.Clone(), so the copy has its own list object and adding or
    /// removing entries in one does not affect the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TItemColl(TItemColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole encoded table in one call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TItemColl> Parser { get { return _parser; } }

    /// <summary>
    /// Field 1, length-delimited, which is where tag 10 in the codec and in MergeFrom comes from.
    /// </summary>
    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Codec shared by reads and writes. It pairs tag 10 with TItem.Parser, so each element is
    /// written as tag, length and nested bytes, and read back through TItem's own MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TItem> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TItem.Parser);
    /// <summary>
    /// Declared readonly, so outside constructors the list object is never replaced and only its
    /// contents change.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoData.TItem> unit_ = new pbc::RepeatedField<global::ProtoData.TItem>();
    /// <summary>
    /// Returns the live list, not a copy, so callers add, remove or reorder rows through it
    /// directly. There is no setter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TItem> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TItemColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TItemColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the count and then each element in order using TItem.Equals,
      // so the same rows in another order count as unequal.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes only from the list, so every empty collection hashes to the same value.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element as its own tag-10 record, in list order; an empty list writes nothing.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: one TItem with ID "A1" is 4 bytes, so that entry costs 1 tag byte + 1 length byte
      // + 4 = 6.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TItemColl other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones without replacing or removing duplicates,
      // so merging the same table twice doubles its rows.
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Each tag 10 adds one entry at the end, and entries build up across calls rather than
    /// replacing earlier ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom reads the length-prefixed element and parses it with TItem.Parser.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda gives each parse a fresh, empty collection.
    /// </summary>
    private static readonly pb::MessageParser<TItemColl> _parser = new pb::MessageParser<TItemColl>(() => new TItemColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18, the first index after the eighteen row types.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor, so the clone's list is a separate object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TItemColl Clone() {
      return new TItemColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TDrug rows as repeated field 1, so a whole drug table travels as one message.
  /// </summary>
  public sealed class TDrugColl : pb::IMessage<TDrugColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrugColl() {
    }

    /// <summary>
    /// Takes a cloned list, so later changes to either collection's list stay local.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrugColl(TDrugColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole drug table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TDrugColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TDrug.Parser; each element becomes tag, length and TDrug bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TDrug> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TDrug.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TDrug> unit_ = new pbc::RepeatedField<global::ProtoData.TDrug>();
    /// <summary>
    /// The live, mutable list of drugs; there is no setter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TDrug> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TDrugColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TDrugColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal drugs in the same order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is derived from the list alone.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every drug in order, each as a tag-10 record; an empty list writes no bytes.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each drug adds 1 tag byte, its length varint and its own CalculateSize.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TDrugColl other) {
      if (other == null) {
        return;
      }
      // Appends other's drugs to the end of this list.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 parses one more drug and appends it.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh, empty TDrugColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TDrugColl> _parser = new pb::MessageParser<TDrugColl>(() => new TDrugColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrugColl Clone() {
      return new TDrugColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TFood rows as repeated field 1.
  /// </summary>
  public sealed class TFoodColl : pb::IMessage<TFoodColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFoodColl() {
    }

    /// <summary>
    /// Uses a cloned list so that the two collections do not share a list object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFoodColl(TFoodColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole food table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TFoodColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TFood.Parser as the element decoder.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TFood> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TFood.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TFood> unit_ = new pbc::RepeatedField<global::ProtoData.TFood>();
    /// <summary>
    /// The live list of food rows, which callers edit directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TFood> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TFoodColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TFoodColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element, in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash depends only on the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 record for each food, in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums each element's tag byte, length prefix and body size.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TFoodColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows; existing rows stay in place.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one TFood.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TFoodColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TFoodColl> _parser = new pb::MessageParser<TFoodColl>(() => new TFoodColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFoodColl Clone() {
      return new TFoodColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TWeapon rows as repeated field 1.
  /// </summary>
  public sealed class TWeaponColl : pb::IMessage<TWeaponColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TWeaponColl() {
    }

    /// <summary>
    /// Takes a cloned list so that the copy is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TWeaponColl(TWeaponColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole weapon table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TWeaponColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 paired with TWeapon.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TWeapon> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TWeapon.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TWeapon> unit_ = new pbc::RepeatedField<global::ProtoData.TWeapon>();
    /// <summary>
    /// The live weapon list, with no setter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TWeapon> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TWeaponColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TWeaponColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is ordered and element by element.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the weapons in list order as tag-10 records.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Returns 0 for an empty list.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TWeaponColl other) {
      if (other == null) {
        return;
      }
      // Appends other's weapons after the current ones.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one weapon decoded by TWeapon.Parser.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TWeaponColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TWeaponColl> _parser = new pb::MessageParser<TWeaponColl>(() => new TWeaponColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TWeaponColl Clone() {
      return new TWeaponColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TArmor rows as repeated field 1.
  /// </summary>
  public sealed class TArmorColl : pb::IMessage<TArmorColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmorColl() {
    }

    /// <summary>
    /// Uses a cloned list so that the two collections stay independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmorColl(TArmorColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole armor table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TArmorColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TArmor.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TArmor> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TArmor.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TArmor> unit_ = new pbc::RepeatedField<global::ProtoData.TArmor>();
    /// <summary>
    /// The live list of armor rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TArmor> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TArmorColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TArmorColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal lists have the same armor rows in the same order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes from the list only.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record for each armor row.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element tag, length and body sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TArmorColl other) {
      if (other == null) {
        return;
      }
      // Appends other's armor rows without removing duplicates.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 appends one parsed TArmor.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TArmorColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TArmorColl> _parser = new pb::MessageParser<TArmorColl>(() => new TArmorColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmorColl Clone() {
      return new TArmorColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TTool rows as repeated field 1.
  /// </summary>
  public sealed class TToolColl : pb::IMessage<TToolColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TToolColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TToolColl(TToolColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole tool table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TToolColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TTool.Parser. Because TStaff shares TTool's layout, the encoded rows of the two
    /// collections look the same.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TTool> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TTool.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TTool> unit_ = new pbc::RepeatedField<global::ProtoData.TTool>();
    /// <summary>
    /// The live tool list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TTool> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TToolColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TToolColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the tools in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An empty list costs zero bytes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TToolColl other) {
      if (other == null) {
        return;
      }
      // Appends other's tools.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one TTool.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TToolColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TToolColl> _parser = new pb::MessageParser<TToolColl>(() => new TToolColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TToolColl Clone() {
      return new TToolColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TCar rows as repeated field 1.
  /// </summary>
  public sealed class TCarColl : pb::IMessage<TCarColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCarColl() {
    }

    /// <summary>
    /// Takes a cloned list so that the copy is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCarColl(TCarColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole car table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TCarColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TCar.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TCar> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TCar.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TCar> unit_ = new pbc::RepeatedField<global::ProtoData.TCar>();
    /// <summary>
    /// The live car list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TCar> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TCarColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TCarColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order, element by element.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is derived from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each car as a tag-10 record.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: one car of 11 bytes costs 1 + 1 + 11 = 13.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TCarColl other) {
      if (other == null) {
        return;
      }
      // Appends other's cars at the end.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one TCar.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TCarColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TCarColl> _parser = new pb::MessageParser<TCarColl>(() => new TCarColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCarColl Clone() {
      return new TCarColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TCollection rows as repeated field 1.
  /// </summary>
  public sealed class TCollectionColl : pb::IMessage<TCollectionColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCollectionColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCollectionColl(TCollectionColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole table of collection rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TCollectionColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TCollection.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TCollection> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TCollection.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TCollection> unit_ = new pbc::RepeatedField<global::ProtoData.TCollection>();
    /// <summary>
    /// The live list of collection rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TCollection> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TCollectionColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TCollectionColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordered, element-by-element equality.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes from the list alone.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TCollectionColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one TCollection.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TCollectionColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TCollectionColl> _parser = new pb::MessageParser<TCollectionColl>(() => new TCollectionColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TCollectionColl Clone() {
      return new TCollectionColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TSeed rows as repeated field 1.
  /// </summary>
  public sealed class TSeedColl : pb::IMessage<TSeedColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSeedColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSeedColl(TSeedColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole seed table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TSeedColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TSeed.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TSeed> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TSeed.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TSeed> unit_ = new pbc::RepeatedField<global::ProtoData.TSeed>();
    /// <summary>
    /// The live seed list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TSeed> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TSeedColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TSeedColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the seeds as tag-10 records.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An empty list gives 0.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TSeedColl other) {
      if (other == null) {
        return;
      }
      // Appends other's seeds.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one TSeed.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TSeedColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TSeedColl> _parser = new pb::MessageParser<TSeedColl>(() => new TSeedColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSeedColl Clone() {
      return new TSeedColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TStaff rows as repeated field 1.
  /// </summary>
  public sealed class TStaffColl : pb::IMessage<TStaffColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TStaffColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TStaffColl(TStaffColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole staff table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TStaffColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TStaff.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TStaff> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TStaff.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TStaff> unit_ = new pbc::RepeatedField<global::ProtoData.TStaff>();
    /// <summary>
    /// The live staff list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TStaff> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TStaffColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TStaffColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the staff rows in order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TStaffColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one TStaff.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TStaffColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TStaffColl> _parser = new pb::MessageParser<TStaffColl>(() => new TStaffColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TStaffColl Clone() {
      return new TStaffColl(this);
    }

  }

  /// <summary>
  /// Holds a list of TLetter rows as repeated field 1.
  /// </summary>
  public sealed class TLetterColl : pb::IMessage<TLetterColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TLetterColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TLetterColl(TLetterColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses a whole letter table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TLetterColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with TLetter.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.TLetter> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TLetter.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TLetter> unit_ = new pbc::RepeatedField<global::ProtoData.TLetter>();
    /// <summary>
    /// The live letter list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TLetter> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TLetterColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TLetterColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the letters as tag-10 records. A letter with every field empty still takes 2 bytes,
      // a tag and a zero length.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes, including the empty ones.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TLetterColl other) {
      if (other == null) {
        return;
      }
      // Appends other's letters.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one TLetter, even one whose body is empty.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh TLetterColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TLetterColl> _parser = new pb::MessageParser<TLetterColl>(() => new TLetterColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TLetterColl Clone() {
      return new TLetterColl(this);
    }

  }

  /// <summary>
  /// Holds a list of HandbookOrigin rows as repeated field 1.
  /// </summary>
  public sealed class HandbookOriginColl : pb::IMessage<HandbookOriginColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookOriginColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookOriginColl(HandbookOriginColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses the whole list in one call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HandbookOriginColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with HandbookOrigin.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.HandbookOrigin> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.HandbookOrigin.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.HandbookOrigin> unit_ = new pbc::RepeatedField<global::ProtoData.HandbookOrigin>();
    /// <summary>
    /// The live list of origin rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.HandbookOrigin> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HandbookOriginColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HandbookOriginColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is derived from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HandbookOriginColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one HandbookOrigin.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh HandbookOriginColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<HandbookOriginColl> _parser = new pb::MessageParser<HandbookOriginColl>(() => new HandbookOriginColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookOriginColl Clone() {
      return new HandbookOriginColl(this);
    }

  }

  /// <summary>
  /// Holds a list of HandbookTarget rows as repeated field 1.
  /// </summary>
  public sealed class HandbookTargetColl : pb::IMessage<HandbookTargetColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookTargetColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookTargetColl(HandbookTargetColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses the whole list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HandbookTargetColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with HandbookTarget.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.HandbookTarget> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.HandbookTarget.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.HandbookTarget> unit_ = new pbc::RepeatedField<global::ProtoData.HandbookTarget>();
    /// <summary>
    /// The live list of target rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.HandbookTarget> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HandbookTargetColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HandbookTargetColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HandbookTargetColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one HandbookTarget.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh HandbookTargetColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<HandbookTargetColl> _parser = new pb::MessageParser<HandbookTargetColl>(() => new HandbookTargetColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HandbookTargetColl Clone() {
      return new HandbookTargetColl(this);
    }

  }

  /// <summary>
  /// Holds a list of NPCHandbookOrigin rows as repeated field 1.
  /// </summary>
  public sealed class NPCHandbookOriginColl : pb::IMessage<NPCHandbookOriginColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookOriginColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookOriginColl(NPCHandbookOriginColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses the whole list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NPCHandbookOriginColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with NPCHandbookOrigin.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.NPCHandbookOrigin> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.NPCHandbookOrigin.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.NPCHandbookOrigin> unit_ = new pbc::RepeatedField<global::ProtoData.NPCHandbookOrigin>();
    /// <summary>
    /// The live list of rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.NPCHandbookOrigin> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NPCHandbookOriginColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NPCHandbookOriginColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NPCHandbookOriginColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one NPCHandbookOrigin.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh NPCHandbookOriginColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<NPCHandbookOriginColl> _parser = new pb::MessageParser<NPCHandbookOriginColl>(() => new NPCHandbookOriginColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookOriginColl Clone() {
      return new NPCHandbookOriginColl(this);
    }

  }

  /// <summary>
  /// Holds a list of NPCHandbookTarget rows as repeated field 1.
  /// </summary>
  public sealed class NPCHandbookTargetColl : pb::IMessage<NPCHandbookTargetColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookTargetColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookTargetColl(NPCHandbookTargetColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses the whole list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NPCHandbookTargetColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with NPCHandbookTarget.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.NPCHandbookTarget> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.NPCHandbookTarget.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.NPCHandbookTarget> unit_ = new pbc::RepeatedField<global::ProtoData.NPCHandbookTarget>();
    /// <summary>
    /// The live list of rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.NPCHandbookTarget> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NPCHandbookTargetColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NPCHandbookTargetColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NPCHandbookTargetColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one NPCHandbookTarget.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh NPCHandbookTargetColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<NPCHandbookTargetColl> _parser = new pb::MessageParser<NPCHandbookTargetColl>(() => new NPCHandbookTargetColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCHandbookTargetColl Clone() {
      return new NPCHandbookTargetColl(this);
    }

  }

  /// <summary>
  /// Holds a list of Resolve rows as repeated field 1.
  /// </summary>
  public sealed class ResolveColl : pb::IMessage<ResolveColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResolveColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResolveColl(ResolveColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses the whole list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResolveColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with Resolve.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.Resolve> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.Resolve.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.Resolve> unit_ = new pbc::RepeatedField<global::ProtoData.Resolve>();
    /// <summary>
    /// The live list of rows. The list order is separate from each row's own Index field, and
    /// nothing here keeps the two in step.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.Resolve> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResolveColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResolveColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order, not sorted by Index.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResolveColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one Resolve.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh ResolveColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ResolveColl> _parser = new pb::MessageParser<ResolveColl>(() => new ResolveColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResolveColl Clone() {
      return new ResolveColl(this);
    }

  }

  /// <summary>
  /// Holds a list of LanguageUnit entries as repeated field 1.
  /// </summary>
  public sealed class LanguageUnitColl : pb::IMessage<LanguageUnitColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanguageUnitColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanguageUnitColl(LanguageUnitColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses the whole list of text entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LanguageUnitColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with LanguageUnit.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.LanguageUnit> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.LanguageUnit.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.LanguageUnit> unit_ = new pbc::RepeatedField<global::ProtoData.LanguageUnit>();
    /// <summary>
    /// The live list. Entries with equal Ids are not merged or rejected here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.LanguageUnit> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LanguageUnitColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LanguageUnitColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the entries in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LanguageUnitColl other) {
      if (other == null) {
        return;
      }
      // Appends other's entries, even where their Ids already appear.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one LanguageUnit.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh LanguageUnitColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<LanguageUnitColl> _parser = new pb::MessageParser<LanguageUnitColl>(() => new LanguageUnitColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 in StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanguageUnitColl Clone() {
      return new LanguageUnitColl(this);
    }

  }

  /// <summary>
  /// Holds a list of AppPurchase rows as repeated field 1.
  /// </summary>
  public sealed class AppPurchaseColl : pb::IMessage<AppPurchaseColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppPurchaseColl() {
    }

    /// <summary>
    /// Takes a cloned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppPurchaseColl(AppPurchaseColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    /// <summary>
    /// Parses the whole purchase list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AppPurchaseColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with AppPurchase.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.AppPurchase> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.AppPurchase.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.AppPurchase> unit_ = new pbc::RepeatedField<global::ProtoData.AppPurchase>();
    /// <summary>
    /// The live list of purchase rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.AppPurchase> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AppPurchaseColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AppPurchaseColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order, using exact float equality for Price.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes from the list.
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the per-element sizes.
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AppPurchaseColl other) {
      if (other == null) {
        return;
      }
      // Appends other's rows.
      unit_.Add(other.unit_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one AppPurchase.
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory lambda supplies a fresh AppPurchaseColl for each parse.
    /// </summary>
    private static readonly pb::MessageParser<AppPurchaseColl> _parser = new pb::MessageParser<AppPurchaseColl>(() => new AppPurchaseColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 35, the last message type used from StaticExcelReflection.Descriptor.MessageTypes.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Clones through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppPurchaseColl Clone() {
      return new AppPurchaseColl(this);
    }

  }

  #endregion

}
