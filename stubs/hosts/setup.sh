#!/usr/bin/env bash
# Stand-in for the internet: maps the cloud host names in hosts.txt to 127.0.0.1 (/etc/hosts) and
# makes a local certificate authority that this machine trusts, with a server certificate for
# those names that stubs/RemoteApis serves on 127.0.0.1:443. Run as root. Idempotent. The CA is
# kept once per machine, so every checkout on it signs its certificate with the same trusted CA.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
out="$here/out"
ca=/var/lib/backend-standin
mkdir -p "$out" "$ca"
hosts=$(grep -v '^#' "$here/hosts.txt" | xargs)

if [ ! -f "$ca/ca.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 90 -subj "/CN=Back end stand-in CA" \
    -keyout "$ca/ca.key" -out "$ca/ca.crt" 2>/dev/null
fi
cp "$ca/ca.crt" "$ca/ca.key" "$out/"

san="IP:127.0.0.1"
for h in $hosts; do san="$san,DNS:$h"; done
openssl req -newkey rsa:2048 -nodes -subj "/CN=remote-apis" -keyout "$out/server.key" -out "$out/server.csr" 2>/dev/null
printf 'subjectAltName=%s\nextendedKeyUsage=serverAuth\n' "$san" > "$out/server.ext"
openssl x509 -req -days 90 -in "$out/server.csr" -CA "$out/ca.crt" -CAkey "$out/ca.key" -CAcreateserial \
  -extfile "$out/server.ext" -out "$out/server.crt" 2>/dev/null
openssl pkcs12 -export -passout pass: -inkey "$out/server.key" -in "$out/server.crt" -out "$out/server.pfx"

cp "$out/ca.crt" /usr/local/share/ca-certificates/backend-standin-ca.crt
update-ca-certificates >/dev/null 2>&1

# /etc/hosts may be a mount point: rewrite it in place rather than replacing it.
grep -v '# backend-standins$' /etc/hosts > "$out/hosts.tmp" || true
echo "127.0.0.1 $hosts # backend-standins" >> "$out/hosts.tmp"
cat "$out/hosts.tmp" > /etc/hosts
echo "stand-in hosts mapped: $hosts"
