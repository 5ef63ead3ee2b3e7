#!/bin/sh
# Starts the launcher as a user would, with a plain folder standing in for the network share
# (RepositoryHome). Usage: stubs/start.sh ["<local path of an application>" | /Self]
# SMARTLAUNCHER_HOME (lower-case, default /tmp/smartlauncher) holds remote/, the repository
# with two folders of small applications (stubs/app.cs), made when missing; local/, the launcher's own folder
# and local repository; and programs/, the current folder, where the log and the shortcuts land.
set -e
here=$(cd "$(dirname "$0")" && pwd)
home=${SMARTLAUNCHER_HOME:-/tmp/smartlauncher}
build="$here/../src/bin/Debug/net48"

[ -f "$build/SmartLauncher.exe" ] || dotnet build "$here/../src" >&2
if [ ! -d "$home/remote" ]; then
    mkdir -p "$home/remote/office" "$home/remote/tools"
    # One program under three names, each with its own product name, which names its shortcut.
    for app in office/writer office/calc tools/notes; do
        echo "[assembly: System.Reflection.AssemblyProduct(\"${app#*/}\")]" > "$home/product.cs"
        mcs -nologo -out:"$home/remote/$app.exe" "$here/app.cs" "$home/product.cs"
    done
    rm "$home/product.cs"
fi

mkdir -p "$home/local" "$home/programs"
for file in "$build"/*; do
    case "$file" in
        */SmartLauncher.exe) cp "$file" "$home/local/smartlauncher.exe" ;;
        */SmartLauncher.exe.config) sed "/name=\"RepositoryHome\"/{n;s|<value>.*</value>|<value>$home/remote</value>|}" "$file" > "$home/local/smartlauncher.exe.config" ;;
        *) cp "$file" "$home/local/" ;;
    esac
done

cd "$home/programs"
MONO_IOMAP=all exec mono "$home/local/smartlauncher.exe" "$@"
