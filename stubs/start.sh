#!/bin/sh
# Starts the program on the device stand-in: copies stubs/device to the folder given (default
# device/ at the project's root) when it is not there yet, and runs the built exe in it.
root=$(cd "$(dirname "$0")/.." && pwd)
dir=${1:-$root/device}
[ -d "$dir" ] || cp -a "$root/stubs/device" "$dir"
dir=$(cd "$dir" && pwd)
cd "$dir" && MONO_IOMAP=all HOME="$dir" MONO_REGISTRY_PATH="$dir/.mono/registry" exec mono "$root/bin/Debug/net48/MyThemesManager.exe"
