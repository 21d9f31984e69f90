#!/usr/bin/env python3
"""Stand-in for a device on the board's RS485 line.

Makes a pty in raw mode and links $JALMETEC_ROOT/dev/ttymxc2 to it, so that the board's serial
port opens it. Every byte received is echoed (what the board hears of its own sending under
manual TX control), and each request `$<addr>M\\r` is answered with `!<addr><NAME>\\r`, NAME
from the first argument (SOLENOID when none). Runs until it is stopped.
"""
import os
import pty
import re
import sys
import tty

REQUEST = re.compile(rb"\$([0-9A-Fa-f]{2})M\r")


def main():
    name = (sys.argv[1] if len(sys.argv) > 1 else "SOLENOID").encode()
    root = os.environ.get("JALMETEC_ROOT")
    if not root:
        sys.exit("rs485_device: set JALMETEC_ROOT to the folder that stands for the board's /")
    device, line = pty.openpty()
    tty.setraw(line)
    link = os.path.join(root, "dev", "ttymxc2")
    os.makedirs(os.path.dirname(link), exist_ok=True)
    if os.path.lexists(link):
        os.unlink(link)
    os.symlink(os.ttyname(line), link)
    pending = b""
    while True:
        data = os.read(device, 256)
        os.write(device, data)
        pending += data
        while True:
            match = REQUEST.search(pending)
            if not match:
                break
            os.write(device, b"!" + match.group(1) + name + b"\r")
            pending = pending[match.end():]
        pending = pending[-16:]


if __name__ == "__main__":
    main()
