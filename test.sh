#!/bin/bash
# Installs the Debian packages that the build and the tests need (run as root), builds everything
# and runs all tests: LibDecision's on .NET, RibbonBar's on Mono under a virtual display.
set -e
cd "$(dirname "$0")"
apt-get update
apt-get install -y --no-install-recommends mono-runtime libmono-system-windows-forms4.0-cil mono-devel xvfb xauth
xvfb-run -a dotnet test Everything.slnx
