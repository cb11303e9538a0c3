#!/usr/bin/env python3
"""Scanner stand-in: a small replacement for the radio scanner on the serial link, for trying
and testing the program on a machine without one. Not part of the program.

It opens a pseudo-terminal, links its far end as /dev/ttyUSB<n> (so Remote.GetPortNames lists
it) and answers each line the program sends, as worked out from the program's code:
  MDL -> MDL,<model>; VER -> VER,<version>; EPG, PRG -> OK; CLR empties the memory -> OK.
  A write CMD,fields... keeps the line -> CMD,OK. A read CMD (or CMD,<id> for the commands keyed
  by id) answers the line kept for it, or only the command when nothing was written.
  LOF and RIE add a frequency to a list; GLF and GIE hand out the next one at each call, then
  a 0 frequency after the last.
The program needs stubs/ptyshim.so preloaded to open the pseudo-terminal under Mono.

Usage: python3 stubs/scanner.py BCD160DN|BCD260DN [/dev/ttyUSB<n>]
It prints the link's path once it is ready, and runs until it is stopped.
"""
import os
import select
import signal
import sys
import tty

KEYED = {"CIN", "BIN", "TON", "DBC", "CSP", "SSP", "CBS", "SGP", "SLN"}
LISTS = {"LOF": "GLF", "RIE": "GIE"}


class Scanner:
    def __init__(self, model):
        self.model = model
        self.clear()

    def clear(self):
        self.memory = {}
        self.lists = {"GLF": [], "GIE": []}
        self.cursor = {"GLF": 0, "GIE": 0}

    def answer(self, line):
        fields = line.split(",")
        cmd = fields[0]
        if cmd == "MDL":
            return "MDL," + self.model
        if cmd == "VER":
            return "VER,Version 1.00.00"
        if cmd in ("EPG", "PRG"):
            return cmd + ",OK"
        if cmd == "CLR":
            self.clear()
            return "CLR,OK"
        if cmd in LISTS:
            self.lists[LISTS[cmd]].append(fields[1] if len(fields) > 1 else "")
            return cmd + ",OK"
        if cmd in self.lists:
            items, at = self.lists[cmd], self.cursor[cmd]
            self.cursor[cmd] = at + 1 if at < len(items) else 0
            return cmd + "," + (items[at] if at < len(items) else "00000000")
        if cmd == "":
            return "ERR"
        keyed = cmd in KEYED
        key = cmd + "," + fields[1] if keyed and len(fields) > 1 else cmd
        if len(fields) == (2 if keyed else 1):
            return self.memory.get(key, cmd)
        self.memory[key] = line
        return cmd + ",OK"


def main():
    model = sys.argv[1] if len(sys.argv) > 1 else "BCD160DN"
    link = sys.argv[2] if len(sys.argv) > 2 else "/dev/ttyUSB0"
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)

    def stop(*_):
        if os.path.islink(link):
            os.remove(link)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print(link, flush=True)

    scanner = Scanner(model)
    pending = b""
    while True:
        select.select([master], [], [])
        pending += os.read(master, 4096)
        while b"\r" in pending:
            line, pending = pending.split(b"\r", 1)
            reply = scanner.answer(line.decode("ascii", "replace").strip("\n"))
            os.write(master, (reply + "\r").encode("ascii"))


if __name__ == "__main__":
    main()
