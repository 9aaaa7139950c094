#!/usr/bin/env bash
# Sets up the local news server: Debian's inn2 (the real NNTP server, not a stand-in) on
# 127.0.0.1 port 119, with the groups local.talk and local.test and the sample articles in
# stubs/articles/ filed into them. Run as root; running it again does no harm.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
export DEBIAN_FRONTEND=noninteractive
if ! dpkg -s inn2 2>/dev/null | grep -q "Status: install ok installed"; then
  apt-get update -qq
  apt-get install -y -qq inn2 || true
  grep -q '^domain:' /etc/news/inn.conf || echo 'domain: localdomain' >> /etc/news/inn.conf
  dpkg --configure -a
fi
# 127.0.0.1 must get the reader (nnrpd), not the transit feed of peer ME.
sed -i 's/^\(\s*hostname:\s*\)"localhost, 127.0.0.1, ::1"/\1"::1"/' /etc/news/incoming.conf
/etc/init.d/inn2 restart || /etc/init.d/inn2 start
for i in $(seq 1 30); do
  ctlinnd -t 2 mode >/dev/null 2>&1 && break
  sleep 1
done
for group in local.talk local.test; do
  grep -q "^$group " /var/lib/news/active || ctlinnd newgroup "$group" y
done
now=$(date -R)
for article in "$here"/articles/*.txt; do
  { printf 'Date: %s\nPath: localhost!not-for-mail\n' "$now"; cat "$article"; } | su news -s /bin/sh -c '/usr/lib/news/bin/rnews -N' || true
done
sleep 2
ctlinnd -t 5 flushlogs >/dev/null 2>&1 || true
