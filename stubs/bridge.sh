#!/bin/sh
# Stand-in for plugging in the CP210x USB serial bridge whose serial number is in CP210X_SERIAL:
# a socat pty pair, the program's side linked as /dev/ttyUSB0 and the unit's side at $1
# (/tmp/pridevo-unit by default), and the port's registry entry that Windows writes for a plugged-in
# bridge, in Mono's registry. It runs until stopped; stopping it unplugs the bridge.
serial=$(printf %s "${CP210X_SERIAL:?set CP210X_SERIAL to the bridge serial number}" | tr A-Z a-z)
key="/etc/mono/registry/LocalMachine/system/currentcontrolset/enum/usb/vid_10c4&pid_ea60/$serial/device parameters"
mkdir -p "$key"
printf '<values>\n<value name="PortName"\ntype="string">/dev/ttyUSB0</value>\n</values>\n' > "$key/values.xml"
exec socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link="${1:-/tmp/pridevo-unit}"
