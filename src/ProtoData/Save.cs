/*
 * Protocol Buffers messages for save data, each a sealed class of proto3 scalar and message
 * fields: bag and equipment item records, save-slot listings, a coin and slot-index pair, world
 * item and special object states, NPCs, the player, letter flags, a three-float vector, and one
 * list wrapper per record kind. A field at its default (0, false, "" or a null message) is never
 * written. WriteTo emits the other fields as a one-byte tag and a value in field-number order, and
 * CalculateSize predicts that length. The stream MergeFrom reads tags until the input ends,
 * skipping unknown ones, and each class takes its descriptor by position from SaveReflection.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace ProtoData {

  #region Messages
  /// <summary>
  /// One bag entry with eleven fields numbered 1 to 11. Only those numbers reach the bytes, so
  /// renaming a property is harmless. Renumbering a field or changing its type makes existing saves
  /// land in the wrong property or be skipped as unknown.
  /// </summary>
  [global::System.Serializable]
  public sealed class BagItem : pb::IMessage<BagItem> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagItem() {
    }

    /// <summary>
    /// Field-for-field copy behind Clone; every field is a number or an immutable string, so the
    /// copy shares nothing that can change under it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagItem(BagItem other) : this() {
      index_ = other.index_;
      iD_ = other.iD_;
      name_ = other.name_;
      shortCut_ = other.shortCut_;
      type_ = other.type_;
      number_ = other.number_;
      durable_ = other.durable_;
      soundType_ = other.soundType_;
      clip_ = other.clip_;
      fresh_ = other.fresh_;
      weight_ = other.weight_;
    }

    /// <summary>
    /// Shared entry point for reading a BagItem: the parser builds a fresh instance through the
    /// lambda in _parser and fills it with MergeFrom(CodedInputStream), so fields absent from the
    /// bytes keep their defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BagItem> Parser { get { return _parser; } }

    /// <summary>
    /// The wire carries these numbers, not names: a tag is the field number shifted left three
    /// bits, or'd with the wire type. So Index (field 1, varint, type 0) goes out as tag 8 and ID
    /// (field 2, length-delimited, type 2) as 18.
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
    /// String fields start as "" and their setters pass through ProtoPreconditions.CheckNotNull,
    /// which throws ArgumentNullException for null; that is why the .Length tests below run without
    /// null checks.
    /// </summary>
    public const int IDFieldNumber = 2;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ShortCutFieldNumber = 4;
    private int shortCut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShortCut {
      get { return shortCut_; }
      set {
        shortCut_ = value;
      }
    }

    public const int TypeFieldNumber = 5;
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NumberFieldNumber = 6;
    private int number_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    public const int DurableFieldNumber = 7;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    public const int SoundTypeFieldNumber = 8;
    private int soundType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoundType {
      get { return soundType_; }
      set {
        soundType_ = value;
      }
    }

    public const int ClipFieldNumber = 9;
    private int clip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Clip {
      get { return clip_; }
      set {
        clip_ = value;
      }
    }

    public const int FreshFieldNumber = 10;
    private int fresh_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fresh {
      get { return fresh_; }
      set {
        fresh_ = value;
      }
    }

    /// <summary>
    /// Weight is the one float of BagItem and travels as fixed32, wire type 5: tag 11 &lt;&lt; 3 |
    /// 5 = 93, then always four bytes.
    /// </summary>
    public const int WeightFieldNumber = 11;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BagItem);
    }

    /// <summary>
    /// Exact comparison in declaration order, stopping at the first difference; Weight is compared
    /// with !=, so weights that differ only in the last bit count as different.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BagItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (ShortCut != other.ShortCut) return false;
      if (Type != other.Type) return false;
      if (Number != other.Number) return false;
      if (Durable != other.Durable) return false;
      if (SoundType != other.SoundType) return false;
      if (Clip != other.Clip) return false;
      if (Fresh != other.Fresh) return false;
      if (Weight != other.Weight) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field not at its default, so an all-default BagItem
    /// hashes to 1. Messages that are Equals always hash alike, because both skip the same fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ShortCut != 0) hash ^= ShortCut.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (SoundType != 0) hash ^= SoundType.GetHashCode();
      if (Clip != 0) hash ^= Clip.GetHashCode();
      if (Fresh != 0) hash ^= Fresh.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      return hash;
    }

    /// <summary>
    /// JSON rendering of the message for logs and the debugger; it plays no part in the binary
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes set fields in field-number order, each as a tag byte and its value, and leaves
    /// defaults out entirely, so an all-default BagItem writes nothing. Example: Index = 3 and ID =
    /// "a" give the five bytes 8, 3, 18, 1 and 'a'.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (ID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (ShortCut != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ShortCut);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Type);
      }
      // Number, Durable, SoundType, Clip and Fresh are plain int32 varints with tags 48, 56, 64,
      // 72 and 80 (fields 6 to 10, wire type 0).
      if (Number != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Number);
      }
      if (Durable != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Durable);
      }
      if (SoundType != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SoundType);
      }
      if (Clip != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Clip);
      }
      if (Fresh != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Fresh);
      }
      if (Weight != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(Weight);
      }
    }

    /// <summary>
    /// Must give exactly WriteTo's byte count, field for field, since the library sizes its output
    /// from it; each term is one tag byte plus the value. Index = 300 costs 1 + 2 = 3, as 300 needs
    /// two varint bytes. A negative Index is sign-extended to ten varint bytes, so it costs 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (ShortCut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShortCut);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (SoundType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoundType);
      }
      if (Clip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Clip);
      }
      if (Fresh != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fresh);
      }
      // A non-zero Weight costs 1 + 4 whatever its value, fixed32 having no variable part.
      if (Weight != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not at their default. Merging a BagItem with Number
    /// = 0 into one with Number = 5 keeps 5, so a field cannot be cleared by merging. A null other
    /// changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BagItem other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ShortCut != 0) {
        ShortCut = other.ShortCut;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.SoundType != 0) {
        SoundType = other.SoundType;
      }
      if (other.Clip != 0) {
        Clip = other.Clip;
      }
      if (other.Fresh != 0) {
        Fresh = other.Fresh;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. The switch matches the whole
    /// tag, wire type included, so a field 1 that arrives with any type but varint is not tag 8 and
    /// falls to default. A field that appears twice keeps the last value read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags, such as a field number this class does not declare, are stepped over by
          // SkipLastField instead of failing the read; BagItem keeps no copy of them, so a later
          // WriteTo leaves them out.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            ID = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            ShortCut = input.ReadInt32();
            break;
          }
          case 42: {
            Type = input.ReadString();
            break;
          }
          case 48: {
            Number = input.ReadInt32();
            break;
          }
          case 56: {
            Durable = input.ReadInt32();
            break;
          }
          case 64: {
            SoundType = input.ReadInt32();
            break;
          }
          case 72: {
            Clip = input.ReadInt32();
            break;
          }
          case 80: {
            Fresh = input.ReadInt32();
            break;
          }
          // Reads four little-endian bytes as a float, the fixed32 form WriteTo produced under tag
          // 93.
          case 93: {
            Weight = input.ReadFloat();
            break;
          }
        }
      }
    }

    /// <summary>
    /// One parser per class, created once; its factory lambda is how Parser obtains an empty
    /// BagItem to fill.
    /// </summary>
    private static readonly pb::MessageParser<BagItem> _parser = new pb::MessageParser<BagItem>(() => new BagItem());
    /// <summary>
    /// Position 0 in SaveReflection.Descriptor.MessageTypes. Each class here reads its own fixed
    /// position, 0 for BagItem through 17 for LetterStatusColl, so the numbers follow declaration
    /// order in that descriptor and must move with it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new BagItem through the copy constructor; later changes to either one do not reach the
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagItem Clone() {
      return new BagItem(this);
    }

  }

  /// <summary>
  /// An equipment record whose fields share names with BagItem but not numbers: Type is field 4,
  /// Durable 5, Clip 6, ShortCut 7 and Weight 8. BagItem bytes therefore do not read as an
  /// EquipmentItem. BagItem's Type arrives as tag 42 (field 5, length-delimited), but field 5 here
  /// is Durable as a varint (tag 40), so tag 42 matches no case and is skipped.
  /// </summary>
  public sealed class EquipmentItem : pb::IMessage<EquipmentItem> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentItem() {
    }

    /// <summary>
    /// Copies all eight fields; as with BagItem, only numbers and immutable strings are involved,
    /// so nothing mutable is shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentItem(EquipmentItem other) : this() {
      index_ = other.index_;
      iD_ = other.iD_;
      name_ = other.name_;
      type_ = other.type_;
      durable_ = other.durable_;
      clip_ = other.clip_;
      shortCut_ = other.shortCut_;
      weight_ = other.weight_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipmentItem> Parser { get { return _parser; } }

    public const int IndexFieldNumber = 1;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    public const int IDFieldNumber = 2;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Type is field 4 and a string, so its tag is 4 &lt;&lt; 3 | 2 = 34, where BagItem's Type uses
    /// 42.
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

    public const int DurableFieldNumber = 5;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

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
    /// ShortCut is field 7 here, tag 56, the tag BagItem gives to Durable.
    /// </summary>
    public const int ShortCutFieldNumber = 7;
    private int shortCut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShortCut {
      get { return shortCut_; }
      set {
        shortCut_ = value;
      }
    }

    /// <summary>
    /// Field 8 as fixed32: tag 8 &lt;&lt; 3 | 5 = 69, then four bytes.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EquipmentItem);
    }

    /// <summary>
    /// Compares all eight fields in order; two records that differ only in ShortCut are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipmentItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (Type != other.Type) return false;
      if (Durable != other.Durable) return false;
      if (Clip != other.Clip) return false;
      if (ShortCut != other.ShortCut) return false;
      if (Weight != other.Weight) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (Clip != 0) hash ^= Clip.GetHashCode();
      if (ShortCut != 0) hash ^= ShortCut.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: ID = "7" and Weight = 1.5 write 18, 1, '7', then 69 and four float bytes, eight in
    /// all, which CalculateSize gives as (1 + 2) + (1 + 4).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (ID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Type);
      }
      if (Durable != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Durable);
      }
      if (Clip != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Clip);
      }
      if (ShortCut != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ShortCut);
      }
      if (Weight != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Weight);
      }
    }

    /// <summary>
    /// Same rule as BagItem: one tag byte per set field plus the value, four bytes for Weight and a
    /// varint for each int.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (Clip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Clip);
      }
      if (ShortCut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShortCut);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    /// <summary>
    /// Only non-default fields of other are taken; an other with Weight 0F leaves this Weight as it
    /// was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipmentItem other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.Clip != 0) {
        Clip = other.Clip;
      }
      if (other.ShortCut != 0) {
        ShortCut = other.ShortCut;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
    }

    /// <summary>
    /// Tags 8 to 69 mirror WriteTo. Anything else is skipped, including BagItem-only tags such as
    /// 64 and 80.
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
            ID = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Type = input.ReadString();
            break;
          }
          case 40: {
            Durable = input.ReadInt32();
            break;
          }
          case 48: {
            Clip = input.ReadInt32();
            break;
          }
          case 56: {
            ShortCut = input.ReadInt32();
            break;
          }
          case 69: {
            Weight = input.ReadFloat();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<EquipmentItem> _parser = new pb::MessageParser<EquipmentItem>(() => new EquipmentItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentItem Clone() {
      return new EquipmentItem(this);
    }

  }

  /// <summary>
  /// One save slot's listing: Index, Actived, FileName, StartTime, SurvivalDay, SystemTime and
  /// Dead. StartTime and SystemTime are plain strings, stored and compared as text; nothing here
  /// reads them as times.
  /// </summary>
  public sealed class GameFile : pb::IMessage<GameFile> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFile() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFile(GameFile other) : this() {
      index_ = other.index_;
      actived_ = other.actived_;
      fileName_ = other.fileName_;
      startTime_ = other.startTime_;
      survivalDay_ = other.survivalDay_;
      systemTime_ = other.systemTime_;
      dead_ = other.dead_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameFile> Parser { get { return _parser; } }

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
    /// Bools are varints: Actived goes out as tag 16 and the single byte 1, and only when true;
    /// false is the default and is never written.
    /// </summary>
    public const int ActivedFieldNumber = 2;
    private bool actived_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Actived {
      get { return actived_; }
      set {
        actived_ = value;
      }
    }

    public const int FileNameFieldNumber = 3;
    private string fileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FileName {
      get { return fileName_; }
      set {
        fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int StartTimeFieldNumber = 4;
    private string startTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StartTime {
      get { return startTime_; }
      set {
        startTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SurvivalDayFieldNumber = 5;
    private int survivalDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SurvivalDay {
      get { return survivalDay_; }
      set {
        survivalDay_ = value;
      }
    }

    /// <summary>
    /// SystemTime is field 6, a string: tag 6 &lt;&lt; 3 | 2 = 50.
    /// </summary>
    public const int SystemTimeFieldNumber = 6;
    private string systemTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SystemTime {
      get { return systemTime_; }
      set {
        systemTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Dead is field 7, a bool, tag 56, written only when true.
    /// </summary>
    public const int DeadFieldNumber = 7;
    private bool dead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Dead {
      get { return dead_; }
      set {
        dead_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameFile);
    }

    /// <summary>
    /// Bools compare directly; FileName and the two time strings compare as ordinal text, case
    /// included.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameFile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Actived != other.Actived) return false;
      if (FileName != other.FileName) return false;
      if (StartTime != other.StartTime) return false;
      if (SurvivalDay != other.SurvivalDay) return false;
      if (SystemTime != other.SystemTime) return false;
      if (Dead != other.Dead) return false;
      return true;
    }

    /// <summary>
    /// A bool joins the hash only when true, matching WriteTo's rule of leaving false out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Actived != false) hash ^= Actived.GetHashCode();
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      if (StartTime.Length != 0) hash ^= StartTime.GetHashCode();
      if (SurvivalDay != 0) hash ^= SurvivalDay.GetHashCode();
      if (SystemTime.Length != 0) hash ^= SystemTime.GetHashCode();
      if (Dead != false) hash ^= Dead.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Index = 2, Actived = true and SurvivalDay = 5 give 8, 2, 16, 1, 40, 5, six bytes;
    /// the three strings, being empty, add none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (Actived != false) {
        output.WriteRawTag(16);
        output.WriteBool(Actived);
      }
      if (FileName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FileName);
      }
      if (StartTime.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(StartTime);
      }
      if (SurvivalDay != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SurvivalDay);
      }
      if (SystemTime.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(SystemTime);
      }
      if (Dead != false) {
        output.WriteRawTag(56);
        output.WriteBool(Dead);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      // A true bool always costs 1 + 1.
      if (Actived != false) {
        size += 1 + 1;
      }
      if (FileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      if (StartTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartTime);
      }
      if (SurvivalDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SurvivalDay);
      }
      if (SystemTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SystemTime);
      }
      if (Dead != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Only true bools are copied, so merging a GameFile with Dead = false into one with Dead =
    /// true leaves it true; clearing Dead takes a direct assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameFile other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Actived != false) {
        Actived = other.Actived;
      }
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
      if (other.StartTime.Length != 0) {
        StartTime = other.StartTime;
      }
      if (other.SurvivalDay != 0) {
        SurvivalDay = other.SurvivalDay;
      }
      if (other.SystemTime.Length != 0) {
        SystemTime = other.SystemTime;
      }
      if (other.Dead != false) {
        Dead = other.Dead;
      }
    }

    /// <summary>
    /// Tags 8, 16, 26, 34, 40, 50 and 56 match WriteTo one for one; other tags are skipped.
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
          case 16: {
            Actived = input.ReadBool();
            break;
          }
          case 26: {
            FileName = input.ReadString();
            break;
          }
          case 34: {
            StartTime = input.ReadString();
            break;
          }
          case 40: {
            SurvivalDay = input.ReadInt32();
            break;
          }
          case 50: {
            SystemTime = input.ReadString();
            break;
          }
          case 56: {
            Dead = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<GameFile> _parser = new pb::MessageParser<GameFile>(() => new GameFile());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFile Clone() {
      return new GameFile(this);
    }

  }

  /// <summary>
  /// Two ints, Coin and CurrentIndex, numbered 1 and 2. With both at zero the message is all
  /// default and serializes to no bytes, which still parses back to Coin = 0 and CurrentIndex = 0.
  /// </summary>
  public sealed class GameSystem : pb::IMessage<GameSystem> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameSystem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameSystem(GameSystem other) : this() {
      coin_ = other.coin_;
      currentIndex_ = other.currentIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameSystem> Parser { get { return _parser; } }

    public const int CoinFieldNumber = 1;
    private int coin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Coin {
      get { return coin_; }
      set {
        coin_ = value;
      }
    }

    /// <summary>
    /// CurrentIndex is field 2, a varint, so tag 16; a value of 0 is never written and reads back
    /// as 0.
    /// </summary>
    public const int CurrentIndexFieldNumber = 2;
    private int currentIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentIndex {
      get { return currentIndex_; }
      set {
        currentIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameSystem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameSystem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Coin != other.Coin) return false;
      if (CurrentIndex != other.CurrentIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Coin != 0) hash ^= Coin.GetHashCode();
      if (CurrentIndex != 0) hash ^= CurrentIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Coin = 150 writes 8, then 150 as the two varint bytes 0x96 0x01, three bytes in
    /// all; with CurrentIndex = 1 the bytes 16, 1 follow.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Coin != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Coin);
      }
      if (CurrentIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrentIndex);
      }
    }

    /// <summary>
    /// 1 + varint size per non-zero field, so anywhere from 0 to 22 bytes, since an int32 takes ten
    /// varint bytes when negative.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Coin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Coin);
      }
      if (CurrentIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentIndex);
      }
      return size;
    }

    /// <summary>
    /// Coin = 0 in other does not overwrite Coin, so merging cannot set Coin to zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameSystem other) {
      if (other == null) {
        return;
      }
      if (other.Coin != 0) {
        Coin = other.Coin;
      }
      if (other.CurrentIndex != 0) {
        CurrentIndex = other.CurrentIndex;
      }
    }

    /// <summary>
    /// Reads Coin under tag 8 and CurrentIndex under tag 16; other tags are skipped.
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
            Coin = input.ReadInt32();
            break;
          }
          case 16: {
            CurrentIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<GameSystem> _parser = new pb::MessageParser<GameSystem>(() => new GameSystem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameSystem Clone() {
      return new GameSystem(this);
    }

  }

  /// <summary>
  /// A world item's saved state: an int Id, Pos and Rot as pVector3 messages, Dur and SpecialID.
  /// Pos and Rot are the only message fields. Their default is null, not a zero vector, and null is
  /// what decides whether they are written.
  /// </summary>
  public sealed class SceneItemDataSave : pb::IMessage<SceneItemDataSave> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneItemDataSave() {
    }

    /// <summary>
    /// Pos and Rot are cloned, not shared, so editing the copy's vector leaves the source's alone;
    /// a null vector stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneItemDataSave(SceneItemDataSave other) : this() {
      id_ = other.id_;
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      Rot = other.rot_ != null ? other.Rot.Clone() : null;
      dur_ = other.dur_;
      specialID_ = other.specialID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneItemDataSave> Parser { get { return _parser; } }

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
    /// Pos is field 2, length-delimited: tag 18, then the vector's byte length, then its bytes.
    /// </summary>
    public const int PosFieldNumber = 2;
    /// <summary>
    /// Stays null until set or read. An item saved without Pos reads back with Pos null, not (0, 0,
    /// 0), so code using Pos must check for null.
    /// </summary>
    private global::ProtoData.pVector3 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoData.pVector3 Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public const int RotFieldNumber = 3;
    private global::ProtoData.pVector3 rot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoData.pVector3 Rot {
      get { return rot_; }
      set {
        rot_ = value;
      }
    }

    public const int DurFieldNumber = 4;
    private int dur_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dur {
      get { return dur_; }
      set {
        dur_ = value;
      }
    }

    /// <summary>
    /// SpecialID is field 5, a string, tag 42; empty is its default and is not written.
    /// </summary>
    public const int SpecialIDFieldNumber = 5;
    private string specialID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SpecialID {
      get { return specialID_; }
      set {
        specialID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneItemDataSave);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneItemDataSave other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // object.Equals treats two null vectors as equal and a null vector as unequal to a zero one.
      if (!object.Equals(Pos, other.Pos)) return false;
      if (!object.Equals(Rot, other.Rot)) return false;
      if (Dur != other.Dur) return false;
      if (SpecialID != other.SpecialID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // A vector joins the hash whenever it exists, even a zero one, consistent with Equals
      // telling null from zero.
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (rot_ != null) hash ^= Rot.GetHashCode();
      if (Dur != 0) hash ^= Dur.GetHashCode();
      if (SpecialID.Length != 0) hash ^= SpecialID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A non-null Pos is written even as (0, 0, 0), as tag 18 and a zero length, so it reads back
    /// non-null; only a null Pos is left out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
      if (rot_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Rot);
      }
      if (Dur != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Dur);
      }
      if (SpecialID.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SpecialID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // A nested message costs its tag, its length as a varint and its own size. Pos = (1, 0, 2.5)
      // is 10 bytes inside; ComputeMessageSize gives 1 + 10 = 11, and the tag makes 12.
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (rot_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rot);
      }
      if (Dur != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dur);
      }
      if (SpecialID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpecialID);
      }
      return size;
    }

    /// <summary>
    /// Vectors merge component by component into this one, which is created if null. So other.Pos =
    /// (0, 5, 0) turns (1, 2, 3) into (1, 5, 3) instead of replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneItemDataSave other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::ProtoData.pVector3();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.rot_ != null) {
        if (rot_ == null) {
          rot_ = new global::ProtoData.pVector3();
        }
        Rot.MergeFrom(other.Rot);
      }
      if (other.Dur != 0) {
        Dur = other.Dur;
      }
      if (other.SpecialID.Length != 0) {
        SpecialID = other.SpecialID;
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
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // The vector is read into pos_, created on first use; if Pos appears twice in the input,
          // the second is merged over the first component by component.
          case 18: {
            if (pos_ == null) {
              pos_ = new global::ProtoData.pVector3();
            }
            input.ReadMessage(pos_);
            break;
          }
          case 26: {
            if (rot_ == null) {
              rot_ = new global::ProtoData.pVector3();
            }
            input.ReadMessage(rot_);
            break;
          }
          case 32: {
            Dur = input.ReadInt32();
            break;
          }
          case 42: {
            SpecialID = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<SceneItemDataSave> _parser = new pb::MessageParser<SceneItemDataSave>(() => new SceneItemDataSave());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneItemDataSave Clone() {
      return new SceneItemDataSave(this);
    }

  }

  /// <summary>
  /// State of one object keyed by the string SpecialID: Pos, Rot, Dur, a Data string and the
  /// Isbreak flag. Field 1 is a string here, so the first tag is 10, where SceneItemDataSave's int
  /// Id uses 8.
  /// </summary>
  public sealed class SpecialData : pb::IMessage<SpecialData> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialData() {
    }

    /// <summary>
    /// Vectors are cloned; strings and scalars are copied as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialData(SpecialData other) : this() {
      specialID_ = other.specialID_;
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      Rot = other.rot_ != null ? other.Rot.Clone() : null;
      dur_ = other.dur_;
      data_ = other.data_;
      isbreak_ = other.isbreak_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpecialData> Parser { get { return _parser; } }

    public const int SpecialIDFieldNumber = 1;
    private string specialID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SpecialID {
      get { return specialID_; }
      set {
        specialID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PosFieldNumber = 2;
    private global::ProtoData.pVector3 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoData.pVector3 Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public const int RotFieldNumber = 3;
    private global::ProtoData.pVector3 rot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoData.pVector3 Rot {
      get { return rot_; }
      set {
        rot_ = value;
      }
    }

    public const int DurFieldNumber = 4;
    private int dur_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dur {
      get { return dur_; }
      set {
        dur_ = value;
      }
    }

    /// <summary>
    /// Data is stored and compared as text only; any layout inside it belongs to the caller.
    /// </summary>
    public const int DataFieldNumber = 5;
    private string data_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Data {
      get { return data_; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Isbreak is field 6, a bool, tag 48, written only when true.
    /// </summary>
    public const int IsbreakFieldNumber = 6;
    private bool isbreak_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Isbreak {
      get { return isbreak_; }
      set {
        isbreak_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpecialData);
    }

    /// <summary>
    /// SpecialID is compared first. Vectors compare by value through pVector3.Equals, and null is
    /// equal only to null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpecialData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SpecialID != other.SpecialID) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if (!object.Equals(Rot, other.Rot)) return false;
      if (Dur != other.Dur) return false;
      if (Data != other.Data) return false;
      if (Isbreak != other.Isbreak) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SpecialID.Length != 0) hash ^= SpecialID.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (rot_ != null) hash ^= Rot.GetHashCode();
      if (Dur != 0) hash ^= Dur.GetHashCode();
      if (Data.Length != 0) hash ^= Data.GetHashCode();
      if (Isbreak != false) hash ^= Isbreak.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: SpecialID = "d1", Dur = 3 and Isbreak = true give 10, 2, 'd', '1', 32, 3, 48, 1,
    /// eight bytes, with Pos and Rot null and Data empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SpecialID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SpecialID);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
      if (rot_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Rot);
      }
      if (Dur != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Dur);
      }
      if (Data.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Data);
      }
      if (Isbreak != false) {
        output.WriteRawTag(48);
        output.WriteBool(Isbreak);
      }
    }

    /// <summary>
    /// A long Data string also grows its varint length: up to 127 UTF-8 bytes take one length byte,
    /// from 128 two.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SpecialID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpecialID);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (rot_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rot);
      }
      if (Dur != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dur);
      }
      if (Data.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Data);
      }
      if (Isbreak != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Isbreak is copied only when true, so merging never sets it back to false; an empty Data in
    /// other leaves this Data as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpecialData other) {
      if (other == null) {
        return;
      }
      if (other.SpecialID.Length != 0) {
        SpecialID = other.SpecialID;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::ProtoData.pVector3();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.rot_ != null) {
        if (rot_ == null) {
          rot_ = new global::ProtoData.pVector3();
        }
        Rot.MergeFrom(other.Rot);
      }
      if (other.Dur != 0) {
        Dur = other.Dur;
      }
      if (other.Data.Length != 0) {
        Data = other.Data;
      }
      if (other.Isbreak != false) {
        Isbreak = other.Isbreak;
      }
    }

    /// <summary>
    /// Tags 10 to 48 follow WriteTo; the vectors are merged in place as in SceneItemDataSave.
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
            SpecialID = input.ReadString();
            break;
          }
          case 18: {
            if (pos_ == null) {
              pos_ = new global::ProtoData.pVector3();
            }
            input.ReadMessage(pos_);
            break;
          }
          case 26: {
            if (rot_ == null) {
              rot_ = new global::ProtoData.pVector3();
            }
            input.ReadMessage(rot_);
            break;
          }
          case 32: {
            Dur = input.ReadInt32();
            break;
          }
          case 42: {
            Data = input.ReadString();
            break;
          }
          case 48: {
            Isbreak = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<SpecialData> _parser = new pb::MessageParser<SpecialData>(() => new SpecialData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialData Clone() {
      return new SpecialData(this);
    }

  }

  /// <summary>
  /// One NPC's saved record: Npcid, Name, Health, Hunger, Thirst, BagData, Die and Intro. Health,
  /// Hunger and Thirst are int32 here, where TPlayer's are floats, so they go out as varints and
  /// cannot hold fractions.
  /// </summary>
  public sealed class NPC : pb::IMessage<NPC> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPC(NPC other) : this() {
      npcid_ = other.npcid_;
      name_ = other.name_;
      health_ = other.health_;
      hunger_ = other.hunger_;
      thirst_ = other.thirst_;
      bagData_ = other.bagData_;
      die_ = other.die_;
      intro_ = other.intro_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NPC> Parser { get { return _parser; } }

    /// <summary>
    /// Npcid is a string, field 1, tag 10.
    /// </summary>
    public const int NpcidFieldNumber = 1;
    private string npcid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Npcid {
      get { return npcid_; }
      set {
        npcid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Strings go out as UTF-8 behind a varint length. A Name of two Chinese characters costs 1 + 6
    /// bytes in ComputeStringSize, and one more for the tag.
    /// </summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HealthFieldNumber = 3;
    private int health_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Health {
      get { return health_; }
      set {
        health_ = value;
      }
    }

    public const int HungerFieldNumber = 4;
    private int hunger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hunger {
      get { return hunger_; }
      set {
        hunger_ = value;
      }
    }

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
    /// BagData is one string of any length; from 128 UTF-8 bytes on, its length takes two varint
    /// bytes.
    /// </summary>
    public const int BagDataFieldNumber = 6;
    private string bagData_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BagData {
      get { return bagData_; }
      set {
        bagData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DieFieldNumber = 7;
    private bool die_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Die {
      get { return die_; }
      set {
        die_ = value;
      }
    }

    /// <summary>
    /// Intro is field 8, a string: tag 8 &lt;&lt; 3 | 2 = 66.
    /// </summary>
    public const int IntroFieldNumber = 8;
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
      return Equals(other as NPC);
    }

    /// <summary>
    /// All eight fields are compared in order; BagData compares as whole text, character for
    /// character.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NPC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Npcid != other.Npcid) return false;
      if (Name != other.Name) return false;
      if (Health != other.Health) return false;
      if (Hunger != other.Hunger) return false;
      if (Thirst != other.Thirst) return false;
      if (BagData != other.BagData) return false;
      if (Die != other.Die) return false;
      if (Intro != other.Intro) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Npcid.Length != 0) hash ^= Npcid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Health != 0) hash ^= Health.GetHashCode();
      if (Hunger != 0) hash ^= Hunger.GetHashCode();
      if (Thirst != 0) hash ^= Thirst.GetHashCode();
      if (BagData.Length != 0) hash ^= BagData.GetHashCode();
      if (Die != false) hash ^= Die.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Npcid = "n1" and Health = 80 give 10, 2, 'n', '1', 24, 80, six bytes; Hunger and
    /// Thirst at 0 are not written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Npcid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Npcid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Health != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Health);
      }
      if (Hunger != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Hunger);
      }
      if (Thirst != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Thirst);
      }
      if (BagData.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(BagData);
      }
      if (Die != false) {
        output.WriteRawTag(56);
        output.WriteBool(Die);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Intro);
      }
    }

    /// <summary>
    /// A negative Health is sign-extended to ten varint bytes, so Health = -1 costs 1 + 10 = 11,
    /// against 2 for Health = 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Npcid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Npcid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Health != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Health);
      }
      if (Hunger != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hunger);
      }
      if (Thirst != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Thirst);
      }
      if (BagData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BagData);
      }
      if (Die != false) {
        size += 1 + 1;
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields only: merging a record whose Health is 0 leaves Health as it was, and Die
    /// = false cannot clear a true Die.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NPC other) {
      if (other == null) {
        return;
      }
      if (other.Npcid.Length != 0) {
        Npcid = other.Npcid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Health != 0) {
        Health = other.Health;
      }
      if (other.Hunger != 0) {
        Hunger = other.Hunger;
      }
      if (other.Thirst != 0) {
        Thirst = other.Thirst;
      }
      if (other.BagData.Length != 0) {
        BagData = other.BagData;
      }
      if (other.Die != false) {
        Die = other.Die;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
    }

    /// <summary>
    /// Each case mirrors a WriteTo tag, 10 through 66, and strings pass through the null-checking
    /// setters.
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
            Npcid = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Health = input.ReadInt32();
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
          case 50: {
            BagData = input.ReadString();
            break;
          }
          case 56: {
            Die = input.ReadBool();
            break;
          }
          case 66: {
            Intro = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<NPC> _parser = new pb::MessageParser<NPC>(() => new NPC());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPC Clone() {
      return new NPC(this);
    }

  }

  /// <summary>
  /// The player's saved state: Pos and Rot as pVector3, then Health, Hunger, Thirst, Immunity and
  /// Manual as floats. It has no id or index field.
  /// </summary>
  public sealed class TPlayer : pb::IMessage<TPlayer> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TPlayer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TPlayer(TPlayer other) : this() {
      // Vectors are cloned, so the copy can be moved without moving the original.
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      Rot = other.rot_ != null ? other.Rot.Clone() : null;
      health_ = other.health_;
      hunger_ = other.hunger_;
      thirst_ = other.thirst_;
      immunity_ = other.immunity_;
      manual_ = other.manual_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TPlayer> Parser { get { return _parser; } }

    public const int PosFieldNumber = 1;
    private global::ProtoData.pVector3 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoData.pVector3 Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public const int RotFieldNumber = 2;
    private global::ProtoData.pVector3 rot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoData.pVector3 Rot {
      get { return rot_; }
      set {
        rot_ = value;
      }
    }

    /// <summary>
    /// The five floats are fields 3 to 7 as fixed32, with tags 29, 37, 45, 53 and 61, that is n
    /// &lt;&lt; 3 | 5.
    /// </summary>
    public const int HealthFieldNumber = 3;
    private float health_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Health {
      get { return health_; }
      set {
        health_ = value;
      }
    }

    public const int HungerFieldNumber = 4;
    private float hunger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Hunger {
      get { return hunger_; }
      set {
        hunger_ = value;
      }
    }

    public const int ThirstFieldNumber = 5;
    private float thirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Thirst {
      get { return thirst_; }
      set {
        thirst_ = value;
      }
    }

    public const int ImmunityFieldNumber = 6;
    private float immunity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Immunity {
      get { return immunity_; }
      set {
        immunity_ = value;
      }
    }

    public const int ManualFieldNumber = 7;
    private float manual_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Manual {
      get { return manual_; }
      set {
        manual_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TPlayer);
    }

    /// <summary>
    /// Float stats are compared exactly with !=, so a Health of 99.99999 and one of 100 are
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TPlayer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Pos, other.Pos)) return false;
      if (!object.Equals(Rot, other.Rot)) return false;
      if (Health != other.Health) return false;
      if (Hunger != other.Hunger) return false;
      if (Thirst != other.Thirst) return false;
      if (Immunity != other.Immunity) return false;
      if (Manual != other.Manual) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (rot_ != null) hash ^= Rot.GetHashCode();
      if (Health != 0F) hash ^= Health.GetHashCode();
      if (Hunger != 0F) hash ^= Hunger.GetHashCode();
      if (Thirst != 0F) hash ^= Thirst.GetHashCode();
      if (Immunity != 0F) hash ^= Immunity.GetHashCode();
      if (Manual != 0F) hash ^= Manual.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Pos and Rot come first, as tags 10 and 18, so a player with every stat at 0F and both
    /// vectors null writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (pos_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Pos);
      }
      if (rot_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Rot);
      }
      if (Health != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Health);
      }
      if (Hunger != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Hunger);
      }
      if (Thirst != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Thirst);
      }
      if (Immunity != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Immunity);
      }
      if (Manual != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Manual);
      }
    }

    /// <summary>
    /// Example: Pos = (1, 2, 3), Rot null and all five floats non-zero. Pos costs 1 + 1 + 15 = 17
    /// and the floats 5 × 5 = 25, 42 bytes in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (rot_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rot);
      }
      if (Health != 0F) {
        size += 1 + 4;
      }
      if (Hunger != 0F) {
        size += 1 + 4;
      }
      if (Thirst != 0F) {
        size += 1 + 4;
      }
      if (Immunity != 0F) {
        size += 1 + 4;
      }
      if (Manual != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    /// <summary>
    /// A stat of 0F in other is not copied, so merging cannot bring a stat to exactly zero; vectors
    /// merge component by component.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TPlayer other) {
      if (other == null) {
        return;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::ProtoData.pVector3();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.rot_ != null) {
        if (rot_ == null) {
          rot_ = new global::ProtoData.pVector3();
        }
        Rot.MergeFrom(other.Rot);
      }
      if (other.Health != 0F) {
        Health = other.Health;
      }
      if (other.Hunger != 0F) {
        Hunger = other.Hunger;
      }
      if (other.Thirst != 0F) {
        Thirst = other.Thirst;
      }
      if (other.Immunity != 0F) {
        Immunity = other.Immunity;
      }
      if (other.Manual != 0F) {
        Manual = other.Manual;
      }
    }

    /// <summary>
    /// Each float reads as four little-endian bytes; a vector is created when first seen and merged
    /// into after that.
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
            if (pos_ == null) {
              pos_ = new global::ProtoData.pVector3();
            }
            input.ReadMessage(pos_);
            break;
          }
          case 18: {
            if (rot_ == null) {
              rot_ = new global::ProtoData.pVector3();
            }
            input.ReadMessage(rot_);
            break;
          }
          case 29: {
            Health = input.ReadFloat();
            break;
          }
          case 37: {
            Hunger = input.ReadFloat();
            break;
          }
          case 45: {
            Thirst = input.ReadFloat();
            break;
          }
          case 53: {
            Immunity = input.ReadFloat();
            break;
          }
          case 61: {
            Manual = input.ReadFloat();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TPlayer> _parser = new pb::MessageParser<TPlayer>(() => new TPlayer());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TPlayer Clone() {
      return new TPlayer(this);
    }

  }

  /// <summary>
  /// A letter's Id string and an Active flag, fields 1 and 2. An inactive letter with an empty Id
  /// is the default and writes no bytes.
  /// </summary>
  public sealed class LetterStatus : pb::IMessage<LetterStatus> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterStatus(LetterStatus other) : this() {
      id_ = other.id_;
      active_ = other.active_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LetterStatus> Parser { get { return _parser; } }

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
    /// Active is a bool, tag 16, written only when true, so a false Active and a missing one read
    /// back the same.
    /// </summary>
    public const int ActiveFieldNumber = 2;
    private bool active_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Active {
      get { return active_; }
      set {
        active_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LetterStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LetterStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Active != other.Active) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Active != false) hash ^= Active.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Id = "L1" and Active = true give 10, 2, 'L', '1', 16, 1, six bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Active != false) {
        output.WriteRawTag(16);
        output.WriteBool(Active);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Active != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// An Active of false in other cannot reset this Active to false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LetterStatus other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Active != false) {
        Active = other.Active;
      }
    }

    /// <summary>
    /// Tag 10 is the Id and tag 16 is Active; other tags are skipped.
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
          case 16: {
            Active = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<LetterStatus> _parser = new pb::MessageParser<LetterStatus>(() => new LetterStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterStatus Clone() {
      return new LetterStatus(this);
    }

  }

  /// <summary>
  /// Three floats X, Y and Z, used for Pos and Rot in the records above. It is a class, so a vector
  /// field can be null, and assigning one shares it unless Clone is used.
  /// </summary>
  public sealed class pVector3 : pb::IMessage<pVector3> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pVector3() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pVector3(pVector3 other) : this() {
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<pVector3> Parser { get { return _parser; } }

    /// <summary>
    /// X, Y and Z are fields 1 to 3 as fixed32: tags 13, 21 and 29.
    /// </summary>
    public const int XFieldNumber = 1;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    public const int YFieldNumber = 2;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    public const int ZFieldNumber = 3;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as pVector3);
    }

    /// <summary>
    /// Exact float comparison, component by component.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(pVector3 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      if (Z != other.Z) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (X != 0F) hash ^= X.GetHashCode();
      if (Y != 0F) hash ^= Y.GetHashCode();
      if (Z != 0F) hash ^= Z.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: (1, 0, 2.5) writes 13 and four bytes for X, skips Y, then writes 29 and four bytes
    /// for Z, ten bytes in all. Read back, Y is 0 because it was absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Z);
      }
    }

    /// <summary>
    /// 0 to 15 bytes: 1 + 4 for each non-zero component.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    /// <summary>
    /// Merging (0, 5, 0) into (1, 2, 3) gives (1, 5, 3); a zero component in other never
    /// overwrites.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pVector3 other) {
      if (other == null) {
        return;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
    }

    /// <summary>
    /// Tags 13, 21 and 29 each read four little-endian bytes; a component missing from the input
    /// keeps its current value, which is 0 in a fresh vector.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
          case 29: {
            Z = input.ReadFloat();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<pVector3> _parser = new pb::MessageParser<pVector3>(() => new pVector3());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pVector3 Clone() {
      return new pVector3(this);
    }

  }

  /// <summary>
  /// A whole bag as one message: repeated field 1 holds the BagItem list, so saving or loading the
  /// bag writes or reads all its entries together.
  /// </summary>
  public sealed class BagItemColl : pb::IMessage<BagItemColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagItemColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagItemColl(BagItemColl other) : this() {
      // The list is copied through RepeatedField.Clone into the readonly unit_, which a
      // constructor may still assign.
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BagItemColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// ForMessage(10, ...) pairs tag 10 (field 1, length-delimited) with BagItem's parser. WriteTo,
    /// CalculateSize and the read loop all use this codec, so the tag is set here alone.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.BagItem> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.BagItem.Parser);
    /// <summary>
    /// Never null and readonly: Unit has no setter and hands out the live list, so callers add and
    /// remove entries on it directly.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoData.BagItem> unit_ = new pbc::RepeatedField<global::ProtoData.BagItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.BagItem> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BagItemColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BagItemColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal when they have the same count and equal items in the same order.
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each entry goes out as tag 10, its length and its bytes, in list order; an empty list writes
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    /// <summary>
    /// Example: two entries of 5 bytes each cost 2 × (1 + 1 + 5) = 14.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries after the present ones; nothing is replaced or matched up by Index.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BagItemColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Every tag 10 adds one BagItem at the end, so the list read back keeps the written order.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<BagItemColl> _parser = new pb::MessageParser<BagItemColl>(() => new BagItemColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagItemColl Clone() {
      return new BagItemColl(this);
    }

  }

  /// <summary>
  /// The equipment list as one message, repeated field 1 of EquipmentItem, laid out like
  /// BagItemColl.
  /// </summary>
  public sealed class EquipmentItemColl : pb::IMessage<EquipmentItemColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentItemColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentItemColl(EquipmentItemColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipmentItemColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with EquipmentItem's parser. BagItem bytes read through it would lose their Type,
    /// ShortCut, Clip and Weight, which sit under other tags here. Their Durable would land in
    /// ShortCut, which uses tag 56 here.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.EquipmentItem> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.EquipmentItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.EquipmentItem> unit_ = new pbc::RepeatedField<global::ProtoData.EquipmentItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.EquipmentItem> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EquipmentItemColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipmentItemColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: an entry with only Weight set is 5 bytes and costs 1 + 1 + 5 = 7 in the list.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends; two entries with the same Index both stay.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipmentItemColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// One EquipmentItem per tag 10, appended in order.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<EquipmentItemColl> _parser = new pb::MessageParser<EquipmentItemColl>(() => new EquipmentItemColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentItemColl Clone() {
      return new EquipmentItemColl(this);
    }

  }

  /// <summary>
  /// The save-slot listings as one message, repeated field 1 of GameFile.
  /// </summary>
  public sealed class GameFileColl : pb::IMessage<GameFileColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFileColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFileColl(GameFileColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameFileColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ProtoData.GameFile> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.GameFile.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.GameFile> unit_ = new pbc::RepeatedField<global::ProtoData.GameFile>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.GameFile> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameFileColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameFileColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An entry with every field at default still costs two bytes, tag 10 and a zero length, and
      // reads back as an entry, so such a listing keeps its place in the list.
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends other's listings; nothing matches entries by Index, so merging the same list twice
    /// doubles it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameFileColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Each tag 10 appends one GameFile.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<GameFileColl> _parser = new pb::MessageParser<GameFileColl>(() => new GameFileColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 12 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFileColl Clone() {
      return new GameFileColl(this);
    }

  }

  /// <summary>
  /// The special objects' states as one message, repeated field 1 of SpecialData.
  /// </summary>
  public sealed class SpecialDataColl : pb::IMessage<SpecialDataColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialDataColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialDataColl(SpecialDataColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpecialDataColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    /// <summary>
    /// Tag 10 with SpecialData's parser, used by writing, sizing and reading alike.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoData.SpecialData> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.SpecialData.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.SpecialData> unit_ = new pbc::RepeatedField<global::ProtoData.SpecialData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.SpecialData> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpecialDataColl);
    }

    /// <summary>
    /// Order matters: the same entries in another order make the lists unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpecialDataColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends; two entries with the same SpecialID both stay, since nothing here is keyed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpecialDataColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Each tag 10 reads one SpecialData, vectors included, and appends it.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<SpecialDataColl> _parser = new pb::MessageParser<SpecialDataColl>(() => new SpecialDataColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialDataColl Clone() {
      return new SpecialDataColl(this);
    }

  }

  /// <summary>
  /// World item states as one message, repeated field 1 of SceneItemDataSave.
  /// </summary>
  public sealed class SceneItemDataSaveColl : pb::IMessage<SceneItemDataSaveColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneItemDataSaveColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneItemDataSaveColl(SceneItemDataSaveColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneItemDataSaveColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ProtoData.SceneItemDataSave> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.SceneItemDataSave.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.SceneItemDataSave> unit_ = new pbc::RepeatedField<global::ProtoData.SceneItemDataSave>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.SceneItemDataSave> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneItemDataSaveColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneItemDataSaveColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An entry of 200 bytes needs a two-byte length, so it costs 1 + 2 + 200 = 203 in the list;
    /// entries of up to 127 bytes need one length byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends after the present entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneItemDataSaveColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Each tag 10 appends one entry, with its vectors read in place.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<SceneItemDataSaveColl> _parser = new pb::MessageParser<SceneItemDataSaveColl>(() => new SceneItemDataSaveColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 14 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneItemDataSaveColl Clone() {
      return new SceneItemDataSaveColl(this);
    }

  }

  /// <summary>
  /// NPC records as one message, repeated field 1 of NPC.
  /// </summary>
  public sealed class NPCColl : pb::IMessage<NPCColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCColl(NPCColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NPCColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ProtoData.NPC> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.NPC.Parser);
    /// <summary>
    /// The live list; its order is the order written and the order read back.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoData.NPC> unit_ = new pbc::RepeatedField<global::ProtoData.NPC>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.NPC> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NPCColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NPCColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends, so the same Npcid can appear more than once after a merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NPCColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Each tag 10 appends one NPC.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<NPCColl> _parser = new pb::MessageParser<NPCColl>(() => new NPCColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 15 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NPCColl Clone() {
      return new NPCColl(this);
    }

  }

  /// <summary>
  /// TPlayer records as one message, repeated field 1; nothing here limits the list to one entry.
  /// </summary>
  public sealed class TPlayerColl : pb::IMessage<TPlayerColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TPlayerColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TPlayerColl(TPlayerColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TPlayerColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ProtoData.TPlayer> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.TPlayer.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.TPlayer> unit_ = new pbc::RepeatedField<global::ProtoData.TPlayer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.TPlayer> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TPlayerColl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TPlayerColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: one TPlayer of 42 bytes is written as tag 10, length 42 and its bytes, 44 bytes in
    /// all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries after the present ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TPlayerColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Each tag 10 appends one TPlayer, vectors included.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TPlayerColl> _parser = new pb::MessageParser<TPlayerColl>(() => new TPlayerColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 16 in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TPlayerColl Clone() {
      return new TPlayerColl(this);
    }

  }

  /// <summary>
  /// Letter flags as one message, repeated field 1 of LetterStatus.
  /// </summary>
  public sealed class LetterStatusColl : pb::IMessage<LetterStatusColl> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterStatusColl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterStatusColl(LetterStatusColl other) : this() {
      unit_ = other.unit_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LetterStatusColl> Parser { get { return _parser; } }

    public const int UnitFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ProtoData.LetterStatus> _repeated_unit_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoData.LetterStatus.Parser);
    private readonly pbc::RepeatedField<global::ProtoData.LetterStatus> unit_ = new pbc::RepeatedField<global::ProtoData.LetterStatus>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoData.LetterStatus> Unit {
      get { return unit_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LetterStatusColl);
    }

    /// <summary>
    /// Entries compare in order, so the same letters listed differently are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LetterStatusColl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!unit_.Equals(other.unit_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= unit_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      unit_.WriteTo(output, _repeated_unit_codec);
    }

    /// <summary>
    /// Example: two entries of 6 bytes each cost 2 × (1 + 1 + 6) = 16.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += unit_.CalculateSize(_repeated_unit_codec);
      return size;
    }

    /// <summary>
    /// Appends; a letter whose Id already appears is added again, not updated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LetterStatusColl other) {
      if (other == null) {
        return;
      }
      unit_.Add(other.unit_);
    }

    /// <summary>
    /// Each tag 10 appends one LetterStatus; other tags are skipped.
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
            unit_.AddEntriesFrom(input, _repeated_unit_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<LetterStatusColl> _parser = new pb::MessageParser<LetterStatusColl>(() => new LetterStatusColl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 17, the last in SaveReflection's message list.
      get { return global::ProtoData.SaveReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterStatusColl Clone() {
      return new LetterStatusColl(this);
    }

  }

  #endregion

}
