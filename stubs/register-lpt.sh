#!/bin/sh
# Stand-in for the Windows registry value that lists the parallel ports: registers
# HKLM\HARDWARE\DEVICEMAP\PARALLEL PORTS "\Device\Parallel0" = "\DosDevices\LPT1" in Mono's
# registry files, so EvdaRio's parallel port list offers LPT1. Run once as root.
set -e
dir="/etc/mono/registry/LocalMachine/hardware/devicemap/parallel ports"
mkdir -p "$dir"
cat > "$dir/values.xml" <<'XML'
<values>
<value name="\Device\Parallel0"
type="string">\DosDevices\LPT1</value>
</values>
XML
