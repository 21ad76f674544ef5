#!/bin/bash
# 构建并在 Mono 下启动程序：在放有程序和数据文件的文件夹中运行。
set -e
cd "$(dirname "$0")"
dotnet build src/IXVENIX.csproj -c Release
cd src/bin/Release/net48
MONO_IOMAP=all LANG=C.UTF-8 exec mono IXVENIX.exe
