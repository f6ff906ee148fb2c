#!/usr/bin/env bash
# Stands in for the studio server's share (\\<server>\ShareDirectory$\...: dress pictures, micro-share QR codes,
# announcements, report template pictures, call recordings). The program builds these paths from ServerHostOrIP in
# Config/System.config; under Mono (MONO_IOMAP=all) \\<server>\ShareDirectory$ is /<server>/ShareDirectory$, so this
# links /<server> to a local folder that holds ShareDirectory$.
# Usage: studio-share.sh SYSTEM_CONFIG FOLDER
set -euo pipefail
host=$(sed -n 's/.*<ServerHostOrIP><!\[CDATA\[\(.*\)\]\]>.*/\1/p' "$1")
mkdir -p "$2/ShareDirectory\$/报表模板图片"
dir=$(cd "$2" && pwd)
[ -e "/$host" ] || ln -s "$dir" "/$host" 2>/dev/null || sudo ln -s "$dir" "/$host" || echo "studio share: /$host could not be linked to $dir" >&2
