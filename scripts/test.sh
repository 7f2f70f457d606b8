#!/usr/bin/env bash
# Builds the program and runs the tests on a fresh sige3_test database, under Xvfb.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export PGPASSWORD=sige3
psql -q -h 127.0.0.1 -U sige3 -d postgres -c "drop database if exists sige3_test" -c "create database sige3_test"
psql -q -h 127.0.0.1 -U sige3 -d sige3_test -v ON_ERROR_STOP=1 -f db/schema.sql
export MONO_IOMAP=all
xvfb-run -a dotnet test tests/Porteiro.Tests
