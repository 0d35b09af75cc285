#!/usr/bin/env python3
"""Stand-in for the LA USB signal-tower device (not the real firmware).

It opens a raw pseudo-terminal, links its slave side to the path given on the
command line, and answers the editor's 64-byte reports the way the device does
(see FlashWriterUSB): fixed model and version strings, data written is kept in
memory and returned on read, and every preview request is printed on stdout.
Point the editor at it with <DevicePath> in AppSettings.xml (see README).

usage: device_standin.py PATH
"""
import os
import signal
import sys
import tty

REPORT = 64
BLOCK = 60
ACK, NAK = 0x06, 0x15
MODEL, VERSION = b'LA-STANDIN', b'0.1-standin'


def answer(request, state):
    """Returns the 64-byte answer to one request."""
    out = bytearray(REPORT)
    out[0], out[1], out[2] = request[0], request[1], ACK
    command = request[1]
    if command == 0x01:                      # device info
        out[3:3 + len(MODEL)] = MODEL
        out[33:33 + len(VERSION)] = VERSION
    elif command == 0x10:                    # write begin
        state['expected'] = int.from_bytes(request[2:6], 'little')
        state['incoming'] = bytearray()
    elif command == 0x11:                    # write block
        state['incoming'] += request[4:4 + request[2]]
    elif command == 0x12:                    # write end
        if len(state['incoming']) == state['expected']:
            state['data'] = bytes(state['incoming'])
            print('data written: %d bytes' % len(state['data']), flush=True)
        else:
            out[2] = NAK
    elif command == 0x20:                    # read length
        out[3:7] = len(state['data']).to_bytes(4, 'little')
    elif command == 0x21:                    # read block
        offset = int.from_bytes(request[2:6], 'little')
        chunk = state['data'][offset:offset + BLOCK]
        out[3] = len(chunk)
        out[4:4 + len(chunk)] = chunk
    elif command == 0x30:                    # preview request
        pattern = request[5] - 256 if request[5] > 127 else request[5]
        print('preview kind=%s auto_trigger=%d auto_data=%d pattern=%d end=%d'
              % ('Preview' if request[2] == 0 else 'Stop', request[3], request[4], pattern, request[6]),
              flush=True)
    else:
        out[2] = NAK
    return bytes(out)


def main():
    if len(sys.argv) != 2:
        sys.exit(__doc__)
    path = sys.argv[1]
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)

    def stop(*_):
        if os.path.islink(path):
            os.remove(path)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print('device stand-in at %s' % path, flush=True)

    state = {'data': b'', 'incoming': bytearray(), 'expected': 0}
    pending = b''
    while True:
        pending += os.read(master, REPORT)
        while len(pending) >= REPORT:
            request, pending = pending[:REPORT], pending[REPORT:]
            os.write(master, answer(request, state))


if __name__ == '__main__':
    main()
