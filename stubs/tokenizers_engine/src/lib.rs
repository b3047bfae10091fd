//! Stand-in for the native tokenization engine that the C# library
//! (002_TokenizersHuggingFace) drives through P/Invoke: the pipeline string, the normalizers and
//! the pre-tokenizers, built on served crates. It exports the functions of the calling
//! convention written at the top of the C# ForeignInstance: settings and arguments come in as
//! serialized protobuf messages, results and error messages go out in buffers that
//! `free_buffer` releases.

mod messages;
mod normalizers;
mod pre_tokenizers;

use std::ffi::c_void;
use std::panic::{catch_unwind, AssertUnwindSafe};

use prost::Message;

use messages::*;
pub use normalizers::Normalizer;
pub use pre_tokenizers::PreTokenizer;

/// A byte range of the original text.
pub type Span = (usize, usize);

/// A text being normalized: every char with the range of the original text it comes from.
pub type Text = Vec<(char, Span)>;

/// The original text and its current splits.
pub struct PipelineString {
    original: String,
    splits: Vec<Text>,
}

impl PipelineString {
    fn new(original: String) -> Self {
        let text = original.char_indices().map(|(i, c)| (c, (i, i + c.len_utf8()))).collect();
        PipelineString { original, splits: vec![text] }
    }

    /// UNKNOWN_REFERENTIAL counts as ORIGINAL. UNKNOWN_TYPE and NONE leave the offsets as the
    /// engine keeps them, in bytes.
    fn get_splits(&self, params: &SplitParams) -> SplitResult {
        let normalized = params.offset_referential == OffsetReferential::Normalized as i32;
        let chars = params.offset_type == OffsetType::Char as i32;
        let mut chars_before = vec![0; self.original.len() + 1];
        for (n, (i, c)) in self.original.char_indices().enumerate() {
            for slot in &mut chars_before[i + 1..=i + c.len_utf8()] {
                *slot = n + 1;
            }
        }
        let mut result = SplitResult::default();
        let (mut bytes_done, mut chars_done) = (0, 0);
        for split in &self.splits {
            let token: String = split.iter().map(|(c, _)| *c).collect();
            let (start, end) = if normalized {
                if chars {
                    (chars_done, chars_done + split.len())
                } else {
                    (bytes_done, bytes_done + token.len())
                }
            } else {
                let (start, end) = span_of(split);
                if chars {
                    (chars_before[start], chars_before[end])
                } else {
                    (start, end)
                }
            };
            bytes_done += token.len();
            chars_done += split.len();
            if params.include_offsets {
                result.offsets.push(Offsets { start: start as u64, end: end as u64 });
            }
            result.tokens.push(token);
        }
        result
    }
}

/// The original range that the chars of a text come from; (0, 0) for an empty text.
pub fn span_of(text: &[(char, Span)]) -> Span {
    let start = text.iter().map(|(_, s)| s.0).min().unwrap_or(0);
    let end = text.iter().map(|(_, s)| s.1).max().unwrap_or(0);
    (start, end)
}

/// The text of `chars` with, for every byte offset, the index of the char that starts there.
pub fn with_char_indices(text: &[(char, Span)]) -> (String, Vec<usize>) {
    let string: String = text.iter().map(|(c, _)| *c).collect();
    let mut index = vec![text.len(); string.len() + 1];
    for (n, (i, _)) in string.char_indices().enumerate() {
        index[i] = n;
    }
    (string, index)
}

/// Replaces the char ranges `[start, end)` of `text` (in order, not overlapping) by their
/// strings: a replacing char maps to the range of the chars it replaces, and an insertion to the
/// range of its neighbour.
pub fn replace_ranges(text: Text, replacements: Vec<(usize, usize, String)>) -> Text {
    let mut out = Vec::with_capacity(text.len());
    let mut next = 0;
    for (start, end, content) in replacements {
        out.extend_from_slice(&text[next..start]);
        let span = if start < end {
            span_of(&text[start..end])
        } else {
            text.get(start).or_else(|| text.last()).map_or((0, 0), |(_, s)| *s)
        };
        out.extend(content.chars().map(|c| (c, span)));
        next = end;
    }
    out.extend_from_slice(&text[next..]);
    out
}

/// The char of the byte-level alphabet that stands for `byte`.
pub fn byte_level_char(byte: u8) -> char {
    let stands_for_itself = |b: u8| matches!(b, b'!'..=b'~' | 0xA1..=0xAC | 0xAE..=0xFF);
    if stands_for_itself(byte) {
        byte as char
    } else {
        let rank = (0..byte).filter(|b| !stands_for_itself(*b)).count() as u32;
        char::from_u32(0x100 + rank).unwrap()
    }
}

/// Every UTF-8 byte of the text becomes its byte-level char, with the range of its char.
pub fn to_byte_level(text: &[(char, Span)]) -> Text {
    let mut out = Vec::new();
    for (c, span) in text {
        let mut buffer = [0; 4];
        out.extend(c.encode_utf8(&mut buffer).bytes().map(|b| (byte_level_char(b), *span)));
    }
    out
}

/// A literal or regex pattern, compiled.
#[derive(Clone)]
pub enum Matcher {
    Literal(String),
    Regex(fancy_regex::Regex),
}

impl Matcher {
    pub fn new(pattern: Option<&Pattern>) -> Result<Self, String> {
        match pattern {
            Some(Pattern::String(s)) => Ok(Matcher::Literal(s.clone())),
            Some(Pattern::Regex(r)) => fancy_regex::Regex::new(r)
                .map(Matcher::Regex)
                .map_err(|e| format!("invalid regex {:?}: {}", r, e)),
            None => Err("no pattern was given".to_string()),
        }
    }

    /// The char ranges `[start, end)` of the matches in `text`.
    pub fn find(&self, text: &[(char, Span)]) -> Result<Vec<(usize, usize)>, String> {
        let (string, index) = with_char_indices(text);
        let bytes: Vec<(usize, usize)> = match self {
            Matcher::Literal(s) => string.match_indices(s.as_str()).map(|(i, m)| (i, i + m.len())).collect(),
            Matcher::Regex(r) => r
                .find_iter(&string)
                .map(|m| m.map(|m| (m.start(), m.end())).map_err(|e| e.to_string()))
                .collect::<Result<_, _>>()?,
        };
        Ok(bytes.into_iter().map(|(s, e)| (index[s], index[e])).collect())
    }
}

type Outcome = Result<Vec<u8>, String>;

unsafe fn args<'a>(args: *const u8, length: usize) -> &'a [u8] {
    if length == 0 {
        &[]
    } else {
        std::slice::from_raw_parts(args, length)
    }
}

unsafe fn respond(outcome: std::thread::Result<Outcome>, out: *mut *mut u8, out_length: *mut usize) -> i32 {
    let (status, bytes) = match outcome {
        Ok(Ok(bytes)) => (0, bytes),
        Ok(Err(message)) => (1, message.into_bytes()),
        Err(panic) => {
            let message = panic
                .downcast_ref::<&str>()
                .map(|s| s.to_string())
                .or_else(|| panic.downcast_ref::<String>().cloned())
                .unwrap_or_else(|| "the engine failed".to_string());
            (1, message.into_bytes())
        }
    };
    if bytes.is_empty() {
        *out = std::ptr::null_mut();
        *out_length = 0;
    } else {
        let bytes = bytes.into_boxed_slice();
        *out_length = bytes.len();
        *out = Box::into_raw(bytes) as *mut u8;
    }
    status
}

/// Builds an instance from the serialized settings in `args`.
unsafe fn create<T>(
    args_ptr: *const u8,
    args_length: usize,
    instance: *mut *mut c_void,
    out: *mut *mut u8,
    out_length: *mut usize,
    build: impl FnOnce(&[u8]) -> Result<T, String>,
) -> i32 {
    *instance = std::ptr::null_mut();
    let outcome = catch_unwind(AssertUnwindSafe(|| {
        let value = build(args(args_ptr, args_length))?;
        *instance = Box::into_raw(Box::new(value)) as *mut c_void;
        Ok(Vec::new())
    }));
    respond(outcome, out, out_length)
}

/// Runs a method of an instance with the serialized arguments in `args`.
unsafe fn call<T>(
    instance: *mut c_void,
    args_ptr: *const u8,
    args_length: usize,
    out: *mut *mut u8,
    out_length: *mut usize,
    run: impl FnOnce(&mut T, &[u8]) -> Outcome,
) -> i32 {
    let outcome = catch_unwind(AssertUnwindSafe(|| match (instance as *mut T).as_mut() {
        Some(value) => run(value, args(args_ptr, args_length)),
        None => Err("the instance is null".to_string()),
    }));
    respond(outcome, out, out_length)
}

unsafe fn free<T>(instance: *mut c_void) {
    if !instance.is_null() {
        drop(Box::from_raw(instance as *mut T));
    }
}

fn decode<M: Message + Default>(bytes: &[u8]) -> Result<M, String> {
    M::decode(bytes).map_err(|e| e.to_string())
}

/// The pipeline string that NormalizeParams and PreTokenizeParams point at.
unsafe fn pipeline_string<'a>(bytes: &[u8]) -> Result<&'a mut PipelineString, String> {
    let params: PipelineStringArgs = decode(bytes)?;
    (params.pipeline_string as usize as *mut PipelineString).as_mut().ok_or_else(|| "the pipeline string is null".to_string())
}

/// Clones the instances at the addresses of a Sequence, so that freeing them later leaves the
/// sequence whole.
unsafe fn clone_all<T: Clone>(sequence: &messages::Sequence) -> Result<Vec<T>, String> {
    sequence
        .addresses
        .iter()
        .map(|a| (*a as usize as *const T).as_ref().cloned().ok_or_else(|| "a sequence step is null".to_string()))
        .collect()
}

#[no_mangle]
pub unsafe extern "C" fn free_buffer(buffer: *mut u8, length: usize) {
    if !buffer.is_null() {
        drop(Box::from_raw(std::ptr::slice_from_raw_parts_mut(buffer, length)));
    }
}

#[no_mangle]
pub unsafe extern "C" fn new_pipeline_string(
    args: *const u8,
    args_length: usize,
    instance: *mut *mut c_void,
    out: *mut *mut u8,
    out_length: *mut usize,
) -> i32 {
    create(args, args_length, instance, out, out_length, |bytes| {
        let params: PipelineStringParams = decode(bytes)?;
        Ok(PipelineString::new(params.content))
    })
}

#[no_mangle]
pub unsafe extern "C" fn get_splits(
    instance: *mut c_void,
    args: *const u8,
    args_length: usize,
    out: *mut *mut u8,
    out_length: *mut usize,
) -> i32 {
    call(instance, args, args_length, out, out_length, |string: &mut PipelineString, bytes| {
        Ok(string.get_splits(&decode(bytes)?).encode_to_vec())
    })
}

#[no_mangle]
pub unsafe extern "C" fn free_pipeline_string(instance: *mut c_void) {
    free::<PipelineString>(instance)
}

#[no_mangle]
pub unsafe extern "C" fn new_normalizer_wrapper(
    args: *const u8,
    args_length: usize,
    instance: *mut *mut c_void,
    out: *mut *mut u8,
    out_length: *mut usize,
) -> i32 {
    create(args, args_length, instance, out, out_length, |bytes| Normalizer::new(decode(bytes)?))
}

#[no_mangle]
pub unsafe extern "C" fn normalize(
    instance: *mut c_void,
    args: *const u8,
    args_length: usize,
    out: *mut *mut u8,
    out_length: *mut usize,
) -> i32 {
    call(instance, args, args_length, out, out_length, |normalizer: &mut Normalizer, bytes| {
        let string = pipeline_string(bytes)?;
        for split in &mut string.splits {
            *split = normalizer.normalize(split.clone())?;
        }
        Ok(Vec::new())
    })
}

#[no_mangle]
pub unsafe extern "C" fn free_normalizer_wrapper(instance: *mut c_void) {
    free::<Normalizer>(instance)
}

#[no_mangle]
pub unsafe extern "C" fn new_pre_tokenizer_wrapper(
    args: *const u8,
    args_length: usize,
    instance: *mut *mut c_void,
    out: *mut *mut u8,
    out_length: *mut usize,
) -> i32 {
    create(args, args_length, instance, out, out_length, |bytes| PreTokenizer::new(decode(bytes)?))
}

#[no_mangle]
pub unsafe extern "C" fn pre_tokenize(
    instance: *mut c_void,
    args: *const u8,
    args_length: usize,
    out: *mut *mut u8,
    out_length: *mut usize,
) -> i32 {
    call(instance, args, args_length, out, out_length, |pre_tokenizer: &mut PreTokenizer, bytes| {
        let string = pipeline_string(bytes)?;
        let splits = pre_tokenizer.pre_tokenize(string.splits.clone())?;
        string.splits = splits.into_iter().filter(|s| !s.is_empty()).collect();
        Ok(Vec::new())
    })
}

#[no_mangle]
pub unsafe extern "C" fn free_pre_tokenizer_wrapper(instance: *mut c_void) {
    free::<PreTokenizer>(instance)
}
