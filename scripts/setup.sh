#!/usr/bin/env bash
# Installs what the program needs (Mono, Xvfb, PostgreSQL) when missing, starts PostgreSQL and
# creates the role sige3 and the database sige3 (with db/schema.sql) when they don't exist.
set -e
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
command -v pg_ctlcluster >/dev/null || need="$need postgresql"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
cluster=$(pg_lsclusters -h | head -n1)
ver=$(echo "$cluster" | awk '{print $1}'); name=$(echo "$cluster" | awk '{print $2}')
# a postmaster killed just before may hold its lock for a while: try the start again
for i in $(seq 10); do pg_lsclusters -h | head -n1 | grep -q online && break; pg_ctlcluster "$ver" "$name" start || sleep 2; done
for i in $(seq 30); do su postgres -c "psql -qtAc 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname='sige3'\"" | grep -q 1 \
    || su postgres -c "psql -qc \"create role sige3 login createdb password 'sige3'\""
if ! su postgres -c "psql -qtAc \"select 1 from pg_database where datname='sige3'\"" | grep -q 1; then
    su postgres -c "createdb -O sige3 sige3"
    PGPASSWORD=sige3 psql -q -h 127.0.0.1 -U sige3 -d sige3 -v ON_ERROR_STOP=1 -f db/schema.sql
fi
