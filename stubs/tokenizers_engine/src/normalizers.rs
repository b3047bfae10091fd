//! The normalizers: each changes a split's text in place and keeps every char's original range.

use unicode_categories::UnicodeCategories;
use unicode_normalization::char::{canonical_combining_class, compose, decompose_canonical, decompose_compatible};

use crate::messages::{NormalizerParams, NormalizerWrapper};
use crate::{replace_ranges, to_byte_level, with_char_indices, Matcher, Text};

#[derive(Clone)]
pub enum Normalizer {
    Bert { clean_text: bool, handle_chinese_chars: bool, strip_accents: bool, lowercase: bool },
    Nfd,
    Nfkd,
    Nfc,
    Nfkc,
    Nmt,
    Strip { left: bool, right: bool },
    StripAccents,
    Lowercase,
    Prepend(String),
    Replace { pattern: Matcher, content: String },
    Precompiled(Precompiled),
    ByteLevel,
    Sequence(Vec<Normalizer>),
}

impl Normalizer {
    pub fn new(wrapper: NormalizerWrapper) -> Result<Self, String> {
        Ok(match wrapper.params.ok_or("the normalizer has no settings")? {
            NormalizerParams::BertNormalizer(b) => Normalizer::Bert {
                clean_text: b.clean_text,
                handle_chinese_chars: b.handle_chinese_chars,
                strip_accents: b.strip_accents,
                lowercase: b.lowercase,
            },
            NormalizerParams::Nfd(_) => Normalizer::Nfd,
            NormalizerParams::Nfkd(_) => Normalizer::Nfkd,
            NormalizerParams::Nfc(_) => Normalizer::Nfc,
            NormalizerParams::Nfkc(_) => Normalizer::Nfkc,
            NormalizerParams::Nmt(_) => Normalizer::Nmt,
            NormalizerParams::StripNormalizer(s) => Normalizer::Strip { left: s.strip_left, right: s.strip_right },
            NormalizerParams::StripAccents(_) => Normalizer::StripAccents,
            NormalizerParams::Sequence(s) => Normalizer::Sequence(unsafe { crate::clone_all(&s)? }),
            NormalizerParams::Lowercase(_) => Normalizer::Lowercase,
            NormalizerParams::Prepend(p) => Normalizer::Prepend(p.prepend),
            NormalizerParams::Replace(r) => {
                Normalizer::Replace { pattern: Matcher::new(r.pattern.as_ref())?, content: r.content }
            }
            NormalizerParams::Precompiled(p) => Normalizer::Precompiled(Precompiled::parse(&p.precompiled_charsmap)?),
            NormalizerParams::ByteLevel(_) => Normalizer::ByteLevel,
        })
    }

    pub fn normalize(&self, text: Text) -> Result<Text, String> {
        Ok(match self {
            Normalizer::Bert { clean_text, handle_chinese_chars, strip_accents, lowercase } => {
                let mut text = text;
                if *clean_text {
                    text = map(text, |c| match c {
                        '\0' | '\u{fffd}' => vec![],
                        c if c.is_whitespace() => vec![' '],
                        c if c.is_other_control() || c.is_other_format() => vec![],
                        c => vec![c],
                    });
                }
                if *handle_chinese_chars {
                    text = map(text, |c| if is_chinese(c) { vec![' ', c, ' '] } else { vec![c] });
                }
                if *strip_accents {
                    text = remove_nonspacing_marks(decompose(text, false));
                }
                if *lowercase {
                    text = map(text, |c| c.to_lowercase().collect());
                }
                text
            }
            Normalizer::Nfd => decompose(text, false),
            Normalizer::Nfkd => decompose(text, true),
            Normalizer::Nfc => recompose(decompose(text, false)),
            Normalizer::Nfkc => recompose(decompose(text, true)),
            Normalizer::Nmt => map(text, |c| match c {
                '\u{200b}'..='\u{200d}' | '\u{2060}' | '\u{feff}' => vec![' '],
                c if c.is_whitespace() => vec![' '],
                c if c.is_other_control() => vec![],
                c => vec![c],
            }),
            Normalizer::Strip { left, right } => {
                let mut text = text;
                if *right {
                    while text.last().map_or(false, |(c, _)| c.is_whitespace()) {
                        text.pop();
                    }
                }
                let skip = if *left { text.iter().take_while(|(c, _)| c.is_whitespace()).count() } else { 0 };
                text.split_off(skip)
            }
            Normalizer::StripAccents => remove_nonspacing_marks(text),
            Normalizer::Lowercase => map(text, |c| c.to_lowercase().collect()),
            Normalizer::Prepend(prepend) => {
                if text.is_empty() {
                    text
                } else {
                    replace_ranges(text, vec![(0, 0, prepend.clone())])
                }
            }
            Normalizer::Replace { pattern, content } => {
                let matches = pattern.find(&text)?;
                replace_ranges(text, matches.into_iter().map(|(s, e)| (s, e, content.clone())).collect())
            }
            Normalizer::Precompiled(map) => map.normalize(text),
            Normalizer::ByteLevel => to_byte_level(&text),
            Normalizer::Sequence(steps) => {
                let mut text = text;
                for step in steps {
                    text = step.normalize(text)?;
                }
                text
            }
        })
    }
}

/// Replaces every char by the chars `f` gives, which keep its range.
fn map(text: Text, f: impl Fn(char) -> Vec<char>) -> Text {
    text.into_iter().flat_map(|(c, span)| f(c).into_iter().map(move |d| (d, span))).collect()
}

fn remove_nonspacing_marks(text: Text) -> Text {
    text.into_iter().filter(|(c, _)| !c.is_mark_nonspacing()).collect()
}

/// CJK unified ideographs and their extensions and compatibility ideographs.
fn is_chinese(c: char) -> bool {
    matches!(c as u32,
        0x4E00..=0x9FFF | 0x3400..=0x4DBF | 0x20000..=0x2A6DF | 0x2A700..=0x2B73F
        | 0x2B740..=0x2B81F | 0x2B820..=0x2CEAF | 0xF900..=0xFAFF | 0x2F800..=0x2FA1F)
}

/// Canonical (or compatibility) decomposition, then the canonical ordering of combining marks.
fn decompose(text: Text, compatibility: bool) -> Text {
    let mut out: Text = Vec::with_capacity(text.len());
    for (c, span) in text {
        let push = |d| out.push((d, span));
        if compatibility {
            decompose_compatible(c, push)
        } else {
            decompose_canonical(c, push)
        }
    }
    let mut i = 0;
    while i < out.len() {
        let start = i;
        while i < out.len() && canonical_combining_class(out[i].0) != 0 {
            i += 1;
        }
        out[start..i].sort_by_key(|(c, _)| canonical_combining_class(*c));
        i += 1;
    }
    out
}

/// Canonical composition of a decomposed text: a composed char maps to the ranges of both
/// chars it is made of.
fn recompose(text: Text) -> Text {
    let mut out: Text = Vec::with_capacity(text.len());
    let mut starter: Option<usize> = None;
    let mut last_class = 0;
    for (c, span) in text {
        let class = canonical_combining_class(c);
        if let Some(s) = starter {
            let blocked = out.len() - 1 > s && (last_class == 0 || last_class >= class);
            if !blocked {
                if let Some(composed) = compose(out[s].0, c) {
                    let first = out[s].1;
                    out[s] = (composed, (first.0.min(span.0), first.1.max(span.1)));
                    continue;
                }
            }
        }
        if class == 0 {
            starter = Some(out.len());
        }
        last_class = class;
        out.push((c, span));
    }
    out
}

/// SentencePiece's compiled normalization map: a darts-clone double-array trie over UTF-8 bytes
/// whose values point into a pool of NUL-terminated replacement strings.
#[derive(Clone)]
pub struct Precompiled {
    trie: Vec<u32>,
    pool: Vec<u8>,
}

impl Precompiled {
    /// A little-endian u32 trie size in bytes, the trie, then the pool.
    fn parse(bytes: &[u8]) -> Result<Self, String> {
        let malformed = || "malformed precompiled charsmap".to_string();
        let size = u32::from_le_bytes(bytes.get(..4).ok_or_else(malformed)?.try_into().unwrap()) as usize;
        if size == 0 || size % 4 != 0 || bytes.len() < 4 + size {
            return Err(malformed());
        }
        let trie = bytes[4..4 + size].chunks(4).map(|u| u32::from_le_bytes(u.try_into().unwrap())).collect();
        Ok(Precompiled { trie, pool: bytes[4 + size..].to_vec() })
    }

    /// The longest key that starts `bytes`: its length and its value.
    fn longest_match(&self, bytes: &[u8]) -> Option<(usize, usize)> {
        let offset = |unit: u32| ((unit >> 10) << ((unit & (1 << 9)) >> 6)) as usize;
        let mut node = offset(self.trie[0]);
        let mut found = None;
        for (i, &byte) in bytes.iter().enumerate() {
            node ^= byte as usize;
            let unit = *self.trie.get(node)?;
            if unit & ((1 << 31) | 0xFF) != byte as u32 {
                break;
            }
            node ^= offset(unit);
            if (unit >> 8) & 1 == 1 {
                found = Some((i + 1, (*self.trie.get(node)? & 0x7FFF_FFFF) as usize));
            }
        }
        found
    }

    /// At each position the longest match is replaced by its string; a char that matches
    /// nothing stays.
    fn normalize(&self, text: Text) -> Text {
        let (string, index) = with_char_indices(&text);
        let bytes = string.as_bytes();
        let mut replacements = Vec::new();
        let mut at = 0;
        while at < bytes.len() {
            match self.longest_match(&bytes[at..]) {
                Some((length, value)) if string.is_char_boundary(at + length) && value < self.pool.len() => {
                    let end = self.pool[value..].iter().position(|b| *b == 0).map_or(self.pool.len(), |p| value + p);
                    let replacement = String::from_utf8_lossy(&self.pool[value..end]).into_owned();
                    replacements.push((index[at], index[at + length], replacement));
                    at += length;
                }
                _ => at += string[at..].chars().next().unwrap().len_utf8(),
            }
        }
        replace_ranges(text, replacements)
    }
}

