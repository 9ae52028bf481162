#!/bin/sh
# Stand-in for the boards this tool talks to, which these machines lack. socat makes a
# pseudo-terminal pair that stands in for the cable: the tool's side is linked at LINK (type that
# path into the port box, or link it at /dev/ttyUSB0 so the port list shows it) and the board is
# played on the other side:
#   io      I/O board with its outputs looped to its inputs: echoes each byte the tool writes
#   stuck   faulty I/O board: the first input of row 0 is stuck on
#   silent  nothing answers
#   main    main board: sends a line of text every 200 ms
# Usage: stubs/board.sh io|stuck|silent|main LINK
case $1 in
    io) board=PIPE ;;
    stuck) board="EXEC:sh $0 stuck-line" ;;
    silent) board="SYSTEM:cat >/dev/null" ;;
    main) board="EXEC:sh $0 main-lines" ;;
    stuck-line) exec perl -e '$| = 1; while (sysread STDIN, $b, 1) { $b = chr(ord($b) | 1) if ord($b) < 0x10; print $b }' ;;
    main-lines) n=0; while :; do n=$((n + 1)); printf 'Main board line %d\r\n' $n || exit; sleep 0.2; done ;;
    *) echo "usage: $0 io|stuck|silent|main LINK" >&2; exit 2 ;;
esac
exec socat PTY,raw,echo=0,link="$2" "$board"
