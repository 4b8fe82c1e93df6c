# Lays out the stand-ins of stubs/ in a state folder and points the program at them (after the build).
# Usage: . stubs/env.sh STATE_FOLDER    With JALNELIN_INSTALLED=1 the registry also names an installed
# Jalnelin/net server (the stand-in programs under STATE_FOLDER/Jalnelin).
state=$(mkdir -p "$1" && cd "$1" && pwd)
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
program=$root/src/bin/Debug/net48
tool=$root/stubs/WinTool/bin/Debug/net48/WinTool.exe

# Windows' tools: by name on PATH, and where the code names them under C:\Windows\System32. Mono finds
# a bare name on PATH only as a runnable file, so PATH holds scripts that run the copies in programs/.
mkdir -p "$state/tools" "$state/programs" /Windows/System32/inetsrv
for name in dism regsvr32 explorer IExplore; do
    cp "$tool" "$state/programs/$name.exe"
    printf '#!/bin/sh\nexec mono "%s" "$@"\n' "$state/programs/$name.exe" > "$state/tools/$name.exe"
    chmod +x "$state/tools/$name.exe"
done
cp "$tool" /Windows/System32/netsh.exe
cp "$tool" /Windows/System32/inetsrv/appcmd.exe

# the installed server's programs, and RemoteHost.exe, which Request Assistance's download unpacks
mkdir -p "$state/Jalnelin/Jalnelinnet Server"
for name in SCPanel CTServer CTServerSvc CTTasker; do cp "$tool" "$state/Jalnelin/Jalnelinnet Server/$name.exe"; done
cp "$tool" "$program/RemoteHost.exe"

# the files of the download servers, by host and path
for url in jalnelin.example/ctnet/WU/Win10/CTNetInstaller.exe buildhost.example/CTNetSetup/CTNetInstaller.exe \
    download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x86/SQLEXPR_x86_ENU.exe \
    download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x64/SQLEXPR_x64_ENU.exe \
    jalnelin.example/ctnet/WU/CTRemoteHost.exe; do
    mkdir -p "$state/www/$(dirname "$url")"
    cp "$tool" "$state/www/$url"
done

# Windows' own registry values, in Mono's registry store
key() { mkdir -p "$state/registry/LocalMachine/$1" && printf '<values>\n%s</values>\n' "$2" > "$state/registry/LocalMachine/$1/values.xml"; }
key "software/microsoft/windows nt/currentversion" '<value name="ProductName" type="string">Windows 10 Pro</value>'
rm -rf "$state/registry/LocalMachine/software/wow6432node/jalnelin"
if [ "${JALNELIN_INSTALLED:-}" = 1 ]; then
    key software/wow6432node/jalnelin/jalnelin_license_key "<value name=\"BaseInstallDir\" type=\"string\">$state/Jalnelin</value>
<value name=\"UserSpecifiedBaseDataPath\" type=\"string\">$state/JalnelinData</value>"
fi

mkdir -p "$HOME/Downloads"
export MONO_REGISTRY_PATH=$state/registry MONO_IOMAP=all PATH=$state/tools:$PATH
export WINTOOL_LOG=$state/wintool.log APPLICATIONHOST_CONFIG=$state/applicationHost.config

rm -f "$state/port"
python3 "$root/stubs/download_server.py" "$state/www" "$state/port" &
download_server=$!
trap 'kill $download_server' EXIT
while [ ! -s "$state/port" ]; do sleep 0.1; done
export http_proxy=http://127.0.0.1:$(cat "$state/port")
