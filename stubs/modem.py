#!/usr/bin/env python3
"""Stand-in for the GSM modem on a serial port: a pseudo-terminal that answers the GSM 07.05 AT
commands with which the program sends a short message (text mode, UCS2 alphabet) and prints each
message it got as number and decoded text. Anything else gets ERROR.
Usage: stubs/modem.py LINK  (LINK becomes a symbolic link to the pseudo-terminal)"""
import os, pty, sys, tty

def decode(s, ucs2):
    return bytes.fromhex(s).decode("utf-16-be") if ucs2 else s

def main():
    link = sys.argv[1]
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print("modem on " + link, flush=True)
    ucs2, sent, buf, number = False, 0, b"", None
    while True:
        data = os.read(master, 1024)
        buf += data
        while True:
            if number is not None:
                if b"\x1a" not in buf:
                    break
                text, buf = buf.split(b"\x1a", 1)
                sent += 1
                print("SMS to %s: %s" % (number, decode(text.decode(), ucs2)), flush=True)
                os.write(master, b"\r\n+CMGS: %d\r\n\r\nOK\r\n" % sent)
                number = None
                continue
            if b"\r" not in buf:
                break
            line, buf = buf.split(b"\r", 1)
            line = line.strip().decode(errors="replace")
            up = line.upper()
            if not line:
                continue
            if up.startswith("AT+CMGS="):
                number = decode(line[8:].strip('"'), ucs2)
                os.write(master, b"\r\n> ")
            elif up.startswith("AT+CSCS="):
                ucs2 = up[8:].strip('"') == "UCS2"
                os.write(master, b"\r\nOK\r\n")
            elif up in ("AT", "ATE0", "AT+CMGF=1") or up.startswith("AT+CSMP="):
                os.write(master, b"\r\nOK\r\n")
            else:
                os.write(master, b"\r\nERROR\r\n")

main()
