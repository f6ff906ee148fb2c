#!/usr/bin/env bash
# Part of the printer's stand-in (pdf-printer.sh): cups-pdf's post-processing. The PDF printed from pictures holds no
# text, so its pages are read with tesseract (Simplified Chinese and English; Sauvola thresholding, which keeps the
# text of pages printed on a coloured or shaded picture) and the PDF is replaced by the same
# pages with their text layer, which pdftotext (poppler-utils) reads back.
set -eu
pdf=$1
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
pdftoppm -r 300 -png "$pdf" "$tmp/page"
ls "$tmp"/page*.png > "$tmp/pages.txt"
tesseract "$tmp/pages.txt" "$tmp/out" -l chi_sim+eng -c thresholding_method=2 pdf >/dev/null 2>&1
chmod --reference="$pdf" "$tmp/out.pdf"
mv "$tmp/out.pdf" "$pdf"
