//! The pre-tokenizers: each replaces every split by its pieces, and every char of a piece keeps
//! its original range.

use unicode_categories::UnicodeCategories;
use unicode_script::{Script, UnicodeScript};

use crate::messages::{Pattern, PreTokenizerParams, PreTokenizerWrapper, PrependScheme, SplitDelimiterBehavior};
use crate::{replace_ranges, to_byte_level, Matcher, Text};

const BYTE_LEVEL_PATTERN: &str = r"'s|'t|'re|'ve|'m|'ll|'d| ?\p{L}+| ?\p{N}+| ?[^\s\p{L}\p{N}]+|\s+(?!\S)|\s+";

#[derive(Clone)]
pub enum PreTokenizer {
    Bert,
    ByteLevel { add_prefix_space: bool, split: Option<Matcher> },
    Metaspace { replacement: char, scheme: PrependScheme, split: bool },
    Whitespace(Matcher),
    WhitespaceSplit,
    Delimiter(char),
    Split { pattern: Matcher, behavior: SplitDelimiterBehavior, invert: bool },
    Punctuation(SplitDelimiterBehavior),
    Digits { individual: bool },
    UnicodeScripts,
    FixedLength(usize),
    Sequence(Vec<PreTokenizer>),
}

fn behavior(value: i32) -> Result<SplitDelimiterBehavior, String> {
    match SplitDelimiterBehavior::from_i32(value) {
        Some(SplitDelimiterBehavior::UnknownBehavior) | None => Err(format!("unknown split behavior {}", value)),
        Some(b) => Ok(b),
    }
}

fn single_char(s: &str, what: &str) -> Result<char, String> {
    let mut chars = s.chars();
    match (chars.next(), chars.next()) {
        (Some(c), None) => Ok(c),
        _ => Err(format!("the {} must be one char, not {:?}", what, s)),
    }
}

impl PreTokenizer {
    pub fn new(wrapper: PreTokenizerWrapper) -> Result<Self, String> {
        Ok(match wrapper.params.ok_or("the pre-tokenizer has no settings")? {
            PreTokenizerParams::BertPreTokenizer(_) => PreTokenizer::Bert,
            // Unset flags are true, as in the C# defaults; trim_offsets changes nothing here.
            PreTokenizerParams::ByteLevel(b) => PreTokenizer::ByteLevel {
                add_prefix_space: b.add_prefix_space.unwrap_or(true),
                split: if b.use_regex.unwrap_or(true) {
                    Some(Matcher::new(Some(&Pattern::Regex(BYTE_LEVEL_PATTERN.to_string())))?)
                } else {
                    None
                },
            },
            // An unknown scheme counts as ALWAYS.
            PreTokenizerParams::Metaspace(m) => PreTokenizer::Metaspace {
                replacement: single_char(&m.replacement_char, "replacement char")?,
                scheme: PrependScheme::from_i32(m.prepend_scheme).unwrap_or(PrependScheme::Always),
                split: m.split,
            },
            PreTokenizerParams::Whitespace(_) => {
                PreTokenizer::Whitespace(Matcher::new(Some(&Pattern::Regex(r"\w+|[^\w\s]+".to_string())))?)
            }
            PreTokenizerParams::WhitespaceSplit(_) => PreTokenizer::WhitespaceSplit,
            PreTokenizerParams::Delimiter(d) => PreTokenizer::Delimiter(single_char(&d.delimiter, "delimiter")?),
            PreTokenizerParams::Sequence(s) => PreTokenizer::Sequence(unsafe { crate::clone_all(&s)? }),
            PreTokenizerParams::Split(s) => PreTokenizer::Split {
                pattern: Matcher::new(s.pattern.as_ref())?,
                behavior: behavior(s.behavior)?,
                invert: s.invert,
            },
            PreTokenizerParams::Punctuation(p) => PreTokenizer::Punctuation(behavior(p.behavior)?),
            PreTokenizerParams::Digits(d) => PreTokenizer::Digits { individual: d.individual_digits },
            PreTokenizerParams::UnicodeScripts(_) => PreTokenizer::UnicodeScripts,
            PreTokenizerParams::FixedLength(f) if f.length == 0 => return Err("the length must be positive".to_string()),
            PreTokenizerParams::FixedLength(f) => PreTokenizer::FixedLength(f.length as usize),
        })
    }

    pub fn pre_tokenize(&self, splits: Vec<Text>) -> Result<Vec<Text>, String> {
        use SplitDelimiterBehavior::*;
        if let PreTokenizer::Sequence(steps) = self {
            let mut splits = splits;
            for step in steps {
                splits = step.pre_tokenize(splits)?.into_iter().filter(|s| !s.is_empty()).collect();
            }
            return Ok(splits);
        }
        let mut pieces = Vec::new();
        for (index, text) in splits.into_iter().enumerate() {
            pieces.extend(match self {
                PreTokenizer::Bert => split(&text, per_char(&text, |c| c.is_whitespace()), Removed, false)
                    .into_iter()
                    .flat_map(|piece| split(&piece, per_char(&piece, is_punctuation), Isolated, false))
                    .collect(),
                PreTokenizer::ByteLevel { add_prefix_space, split: pattern } => {
                    let text = if *add_prefix_space && text.first().map_or(false, |(c, _)| *c != ' ') {
                        replace_ranges(text, vec![(0, 0, " ".to_string())])
                    } else {
                        text
                    };
                    let pieces = match pattern {
                        Some(pattern) => {
                            let matches = pattern.find(&text)?;
                            split(&text, matches, Removed, true)
                        }
                        None => vec![text],
                    };
                    pieces.iter().map(|piece| to_byte_level(piece)).collect()
                }
                PreTokenizer::Metaspace { replacement, scheme, split: split_text } => {
                    let mut text: Text = text.into_iter().map(|(c, s)| (if c == ' ' { *replacement } else { c }, s)).collect();
                    let prepend = match scheme {
                        PrependScheme::First => index == 0,
                        PrependScheme::Never => false,
                        _ => true,
                    };
                    if prepend && text.first().map_or(false, |(c, _)| c != replacement) {
                        text = replace_ranges(text, vec![(0, 0, replacement.to_string())]);
                    }
                    if *split_text {
                        split(&text, per_char(&text, |c| c == *replacement), MergedWithNext, false)
                    } else {
                        vec![text]
                    }
                }
                PreTokenizer::Whitespace(pattern) => {
                    let matches = pattern.find(&text)?;
                    split(&text, matches, Removed, true)
                }
                PreTokenizer::WhitespaceSplit => split(&text, per_char(&text, |c| c.is_whitespace()), Removed, false),
                PreTokenizer::Delimiter(delimiter) => split(&text, per_char(&text, |c| c == *delimiter), Removed, false),
                PreTokenizer::Split { pattern, behavior, invert } => {
                    let matches = pattern.find(&text)?;
                    split(&text, matches, *behavior, *invert)
                }
                PreTokenizer::Punctuation(behavior) => split(&text, per_char(&text, is_punctuation), *behavior, false),
                PreTokenizer::Digits { individual: true } => split(&text, per_char(&text, |c| c.is_numeric()), Isolated, false),
                PreTokenizer::Digits { individual: false } => {
                    split(&text, runs(&text, |c| c.is_numeric()), Isolated, false)
                }
                PreTokenizer::UnicodeScripts => by_script(text),
                PreTokenizer::FixedLength(length) => text.chunks(*length).map(|c| c.to_vec()).collect(),
                PreTokenizer::Sequence(_) => unreachable!(),
            });
        }
        Ok(pieces)
    }
}

fn is_punctuation(c: char) -> bool {
    c.is_ascii_punctuation() || c.is_punctuation()
}

/// The chars for which `f` holds, each as a match of its own.
fn per_char(text: &Text, f: impl Fn(char) -> bool) -> Vec<(usize, usize)> {
    text.iter().enumerate().filter(|(_, (c, _))| f(*c)).map(|(i, _)| (i, i + 1)).collect()
}

/// The runs of chars for which `f` holds, each as one match.
fn runs(text: &Text, f: impl Fn(char) -> bool) -> Vec<(usize, usize)> {
    let mut matches: Vec<(usize, usize)> = Vec::new();
    for (i, (c, _)) in text.iter().enumerate() {
        if f(*c) {
            match matches.last_mut() {
                Some(last) if last.1 == i => last.1 = i + 1,
                _ => matches.push((i, i + 1)),
            }
        }
    }
    matches
}

/// Cuts `text` at the char ranges `matches`, which are the delimiters (with `invert`, the text
/// between them is), and handles the delimiters as `behavior` says.
fn split(text: &Text, matches: Vec<(usize, usize)>, behavior: SplitDelimiterBehavior, invert: bool) -> Vec<Text> {
    use SplitDelimiterBehavior::*;
    // The text in order, as (start, end, is a delimiter), with no empty part.
    let mut parts = Vec::new();
    let mut at = 0;
    for (start, end) in matches.into_iter().filter(|(s, e)| s < e) {
        if at < start {
            parts.push((at, start, invert));
        }
        parts.push((start, end, !invert));
        at = end;
    }
    if at < text.len() {
        parts.push((at, text.len(), invert));
    }
    let mut pieces: Vec<(usize, usize)> = Vec::new();
    let mut open = false; // the last piece may take what follows
    let mut pending: Option<(usize, usize)> = None;
    for (start, end, delimiter) in parts {
        match behavior {
            Removed | UnknownBehavior => {
                if !delimiter {
                    pieces.push((start, end))
                }
            }
            Isolated => pieces.push((start, end)),
            MergedWithPrevious => {
                if delimiter && open {
                    pieces.last_mut().unwrap().1 = end;
                } else {
                    pieces.push((start, end));
                }
                open = !delimiter;
            }
            MergedWithNext => {
                if delimiter {
                    pieces.extend(pending.replace((start, end)));
                } else {
                    pieces.push((pending.take().map_or(start, |p| p.0), end));
                }
            }
            Contiguous => {
                if delimiter && open {
                    pieces.last_mut().unwrap().1 = end;
                } else {
                    pieces.push((start, end));
                }
                open = delimiter;
            }
        }
    }
    pieces.extend(pending);
    pieces.into_iter().map(|(s, e)| text[s..e].to_vec()).collect()
}

/// Splits where the script changes. Chars of no particular script (Common, Inherited) never
/// start a piece, and Hiragana, Katakana and Han count as one script.
fn by_script(text: Text) -> Vec<Text> {
    let mut pieces: Vec<Text> = Vec::new();
    let mut current: Option<Script> = None;
    for (c, span) in text {
        let script = match c.script() {
            Script::Hiragana | Script::Katakana => Script::Han,
            s => s,
        };
        let particular = !matches!(script, Script::Common | Script::Inherited);
        if pieces.is_empty() || (particular && current.map_or(false, |s| s != script)) {
            pieces.push(Vec::new());
        }
        if particular {
            current = Some(script);
        }
        pieces.last_mut().unwrap().push((c, span));
    }
    pieces
}
