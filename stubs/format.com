#!/bin/sh
# Stand-in for Windows' format.com: formats the card stand-in (stubs/card) mounted at DRIVE.
#   format.com DRIVE /FS:FAT|FAT32 /V:LABEL /Q /Y
drive=$1
bits=16
label="NO NAME"
for arg; do
	case $arg in
		/FS:FAT32) bits=32 ;;
		/V:*) label=${arg#/V:} ;;
	esac
done
options=$(awk -v m="$drive" '$2 == m { print $4 }' /proc/mounts)
[ -n "$options" ] || { echo "Invalid drive specification."; exit 4; }
case $options in ro,*) echo "The media is write protected."; exit 4 ;; esac
"$(dirname "$0")/card" "$drive" format $bits "$label" || exit 4
echo "Format complete."
