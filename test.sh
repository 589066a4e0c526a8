#!/usr/bin/env bash
# Builds the site and runs the tests (which start the built site on free ports).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/BRARENEX.Web/BRARENEX.Web.csproj"
dotnet test "$here/tests/BRARENEX.Web.Tests/BRARENEX.Web.Tests.csproj"
