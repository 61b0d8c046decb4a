#!/usr/bin/env bash
# Creates the role and the database "phone" (password "phone") anew from schema.sql; run as root on this machine.
set -euo pipefail
cd "$(dirname "$0")"
as_pg() { su postgres -c "PGOPTIONS='-c client_min_messages=warning' psql -q $*"; }
as_pg "-c \"drop database if exists phone\""
as_pg "-c \"drop role if exists phone\""
as_pg "-c \"create role phone login password 'phone'\""
as_pg "-c \"create database phone owner phone encoding 'UTF8' template template0\""
as_pg "-c \"alter database phone set datestyle to 'German, DMY'\""
PGPASSWORD=phone psql -q -o /dev/null -v ON_ERROR_STOP=1 -h localhost -U phone -d phone -f schema.sql
