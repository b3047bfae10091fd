//! The protobuf messages the engine reads and writes, with the field numbers of the C# schema
//! (002_TokenizersHuggingFace/protos).

use prost::{Enumeration, Message, Oneof};

/// Every settings message without fields.
#[derive(Clone, PartialEq, Message)]
pub struct Empty {}

#[derive(Clone, PartialEq, Message)]
pub struct PipelineStringParams {
    #[prost(string, tag = "1")]
    pub content: String,
}

#[derive(Clone, Copy, Debug, PartialEq, Eq, Hash, PartialOrd, Ord, Enumeration)]
#[repr(i32)]
pub enum OffsetReferential {
    UnknownReferential = 0,
    Original = 1,
    Normalized = 2,
}

#[derive(Clone, Copy, Debug, PartialEq, Eq, Hash, PartialOrd, Ord, Enumeration)]
#[repr(i32)]
pub enum OffsetType {
    UnknownType = 0,
    Byte = 1,
    Char = 2,
    None = 3,
}

#[derive(Clone, PartialEq, Message)]
pub struct SplitParams {
    #[prost(enumeration = "OffsetReferential", tag = "1")]
    pub offset_referential: i32,
    #[prost(enumeration = "OffsetType", tag = "2")]
    pub offset_type: i32,
    #[prost(bool, tag = "3")]
    pub include_offsets: bool,
}

#[derive(Clone, PartialEq, Message)]
pub struct Offsets {
    #[prost(uint64, tag = "1")]
    pub start: u64,
    #[prost(uint64, tag = "2")]
    pub end: u64,
}

#[derive(Clone, PartialEq, Message)]
pub struct SplitResult {
    #[prost(string, repeated, tag = "1")]
    pub tokens: Vec<String>,
    #[prost(message, repeated, tag = "2")]
    pub offsets: Vec<Offsets>,
}

#[derive(Clone, PartialEq, Message)]
pub struct Sequence {
    #[prost(uint64, repeated, tag = "1")]
    pub addresses: Vec<u64>,
}

/// NormalizeParams and PreTokenizeParams.
#[derive(Clone, PartialEq, Message)]
pub struct PipelineStringArgs {
    #[prost(int64, tag = "1")]
    pub pipeline_string: i64,
}

#[derive(Clone, PartialEq, Message)]
pub struct NormalizerWrapper {
    #[prost(oneof = "NormalizerParams", tags = "1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14")]
    pub params: Option<NormalizerParams>,
}

#[derive(Clone, PartialEq, Oneof)]
pub enum NormalizerParams {
    #[prost(message, tag = "1")]
    BertNormalizer(BertNormalizer),
    #[prost(message, tag = "2")]
    Nfd(Empty),
    #[prost(message, tag = "3")]
    Nfkd(Empty),
    #[prost(message, tag = "4")]
    Nfc(Empty),
    #[prost(message, tag = "5")]
    Nfkc(Empty),
    #[prost(message, tag = "6")]
    Nmt(Empty),
    #[prost(message, tag = "7")]
    StripNormalizer(StripNormalizer),
    #[prost(message, tag = "8")]
    StripAccents(Empty),
    #[prost(message, tag = "9")]
    Sequence(Sequence),
    #[prost(message, tag = "10")]
    Lowercase(Empty),
    #[prost(message, tag = "11")]
    Prepend(Prepend),
    #[prost(message, tag = "12")]
    Replace(Replace),
    #[prost(message, tag = "13")]
    Precompiled(Precompiled),
    #[prost(message, tag = "14")]
    ByteLevel(Empty),
}

#[derive(Clone, PartialEq, Message)]
pub struct BertNormalizer {
    #[prost(bool, tag = "1")]
    pub clean_text: bool,
    #[prost(bool, tag = "2")]
    pub handle_chinese_chars: bool,
    #[prost(bool, tag = "3")]
    pub strip_accents: bool,
    #[prost(bool, tag = "4")]
    pub lowercase: bool,
}

#[derive(Clone, PartialEq, Message)]
pub struct StripNormalizer {
    #[prost(bool, tag = "1")]
    pub strip_left: bool,
    #[prost(bool, tag = "2")]
    pub strip_right: bool,
}

#[derive(Clone, PartialEq, Message)]
pub struct Prepend {
    #[prost(string, tag = "1")]
    pub prepend: String,
}

#[derive(Clone, PartialEq, Message)]
pub struct Precompiled {
    #[prost(bytes = "vec", tag = "1")]
    pub precompiled_charsmap: Vec<u8>,
}

#[derive(Clone, PartialEq, Message)]
pub struct Replace {
    #[prost(oneof = "Pattern", tags = "1, 2")]
    pub pattern: Option<Pattern>,
    #[prost(string, tag = "3")]
    pub content: String,
}

/// The pattern of Replace and Split: a literal string or a regex.
#[derive(Clone, PartialEq, Oneof)]
pub enum Pattern {
    #[prost(string, tag = "1")]
    String(String),
    #[prost(string, tag = "2")]
    Regex(String),
}

#[derive(Clone, Copy, Debug, PartialEq, Eq, Hash, PartialOrd, Ord, Enumeration)]
#[repr(i32)]
pub enum PrependScheme {
    UnknownPrependScheme = 0,
    First = 1,
    Never = 2,
    Always = 3,
}

#[derive(Clone, PartialEq, Message)]
pub struct Metaspace {
    #[prost(string, tag = "1")]
    pub replacement_char: String,
    #[prost(enumeration = "PrependScheme", tag = "2")]
    pub prepend_scheme: i32,
    #[prost(bool, tag = "3")]
    pub split: bool,
}

#[derive(Clone, PartialEq, Message)]
pub struct ByteLevel {
    #[prost(bool, optional, tag = "1")]
    pub add_prefix_space: Option<bool>,
    #[prost(bool, optional, tag = "2")]
    pub trim_offsets: Option<bool>,
    #[prost(bool, optional, tag = "3")]
    pub use_regex: Option<bool>,
}

#[derive(Clone, Copy, Debug, PartialEq, Eq, Hash, PartialOrd, Ord, Enumeration)]
#[repr(i32)]
pub enum SplitDelimiterBehavior {
    UnknownBehavior = 0,
    Removed = 1,
    Isolated = 2,
    MergedWithPrevious = 3,
    MergedWithNext = 4,
    Contiguous = 5,
}

#[derive(Clone, PartialEq, Message)]
pub struct PreTokenizerWrapper {
    #[prost(oneof = "PreTokenizerParams", tags = "1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12")]
    pub params: Option<PreTokenizerParams>,
}

#[derive(Clone, PartialEq, Oneof)]
pub enum PreTokenizerParams {
    #[prost(message, tag = "1")]
    BertPreTokenizer(Empty),
    #[prost(message, tag = "2")]
    ByteLevel(ByteLevel),
    #[prost(message, tag = "3")]
    Metaspace(Metaspace),
    #[prost(message, tag = "4")]
    Whitespace(Empty),
    #[prost(message, tag = "5")]
    WhitespaceSplit(Empty),
    #[prost(message, tag = "6")]
    Delimiter(Delimiter),
    #[prost(message, tag = "7")]
    Sequence(Sequence),
    #[prost(message, tag = "8")]
    Split(Split),
    #[prost(message, tag = "9")]
    Punctuation(Punctuation),
    #[prost(message, tag = "10")]
    Digits(Digits),
    #[prost(message, tag = "11")]
    UnicodeScripts(Empty),
    #[prost(message, tag = "12")]
    FixedLength(FixedLength),
}

#[derive(Clone, PartialEq, Message)]
pub struct Delimiter {
    #[prost(string, tag = "1")]
    pub delimiter: String,
}

#[derive(Clone, PartialEq, Message)]
pub struct Split {
    #[prost(oneof = "Pattern", tags = "1, 2")]
    pub pattern: Option<Pattern>,
    #[prost(enumeration = "SplitDelimiterBehavior", tag = "3")]
    pub behavior: i32,
    #[prost(bool, tag = "4")]
    pub invert: bool,
}

#[derive(Clone, PartialEq, Message)]
pub struct Punctuation {
    #[prost(enumeration = "SplitDelimiterBehavior", tag = "1")]
    pub behavior: i32,
}

#[derive(Clone, PartialEq, Message)]
pub struct Digits {
    #[prost(bool, tag = "1")]
    pub individual_digits: bool,
}

#[derive(Clone, PartialEq, Message)]
pub struct FixedLength {
    #[prost(uint64, tag = "1")]
    pub length: u64,
}
