#!/bin/bash
# Stand-in for the domain's Active Directory: fills a fresh database from data.ldif and starts
# slapd on ldap://localhost:3890/, stopping the one that this script started before.
set -e
cd "$(dirname "$0")"
if [ -f slapd.pid ]; then
    kill "$(cat slapd.pid)" 2>/dev/null || true
    while [ -f slapd.pid ] && kill -0 "$(cat slapd.pid)" 2>/dev/null; do sleep 0.1; done
fi
rm -rf db slapd.pid && mkdir db
slapadd -f slapd.conf -l data.ldif
slapd -f slapd.conf -h ldap://localhost:3890/
