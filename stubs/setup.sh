#!/usr/bin/env bash
# Prepares the stand-ins for the parts of Windows that EventNotifier uses and these machines lack:
# - stubs/bin/libuser32.so, built from stubs/user32.c, for the DllImport("user32.dll") calls;
# - the Run keys that Windows has (SOFTWARE\Microsoft\Windows\CurrentVersion\Run in HKLM and
#   HKCU), created in Mono's registry, for the Start with Windows settings.
# stubs/Windows is the folder that the start and test commands name as %WINDIR%.
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/libuser32.so" "$here/user32.c"
csharp -e 'Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"); Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");' >/dev/null
