#!/usr/bin/env python3
"""Stand-in for the PTZ camera: listens for the remote's VISCA commands as UDP datagrams,
keeps its pan, tilt and zoom position and its four memories, and prints a line per datagram."""
import argparse
import socket
import time

DIRECTIONS = {(3, 1): ('Up', 0, 1), (3, 2): ('Down', 0, -1), (1, 3): ('Left', -1, 0), (2, 3): ('Right', 1, 0),
              (3, 3): ('Stop', 0, 0)}
ZOOMS = {2: ('Zoom in', 1000), 3: ('Zoom out', -1000), 0: ('Zoom stop', 0)}  # zoom steps a second
position = {'pan': 0.0, 'tilt': 0.0, 'zoom': 0.0}
motion = dict.fromkeys(position, 0.0)  # pan and tilt in degrees a second, set by the command's speeds
memories = [dict(position) for _ in range(4)]


def apply(data):
    """Carries out one command; returns its name, or None for what is not one of the remote's commands."""
    if len(data) == 9 and data[:4] == b'\x81\x01\x06\x01' and data[8] == 0xFF and (data[6], data[7]) in DIRECTIONS:
        name, pan, tilt = DIRECTIONS[data[6], data[7]]
        motion['pan'], motion['tilt'] = pan * data[4], tilt * data[5]
        return name
    if len(data) == 6 and data[:4] == b'\x81\x01\x04\x07' and data[5] == 0xFF and data[4] in ZOOMS:
        name, motion['zoom'] = ZOOMS[data[4]]
        return name
    if len(data) == 7 and data[:4] == b'\x81\x01\x04\x3F' and data[6] == 0xFF and data[4] in (1, 2) and data[5] < 4:
        if data[4] == 1:
            memories[data[5]] = dict(position)
            return 'M%d stored' % (data[5] + 1)
        position.update(memories[data[5]])
        return 'M%d recalled' % (data[5] + 1)
    return None


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument('--address', default='127.0.0.1')
    parser.add_argument('--port', type=int, default=1259)
    args = parser.parse_args()
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind((args.address, args.port))
    print('camera listening on %s:%d' % (args.address, args.port), flush=True)
    last = time.monotonic()
    while True:
        data = sock.recv(64)
        now = time.monotonic()
        for axis in position:
            position[axis] += motion[axis] * (now - last)
        position['zoom'] = min(max(position['zoom'], 0), 16384)
        last = now
        print('%-26s %-12s pan %.1f tilt %.1f zoom %d' % (data.hex(' ').upper(), apply(data) or 'unknown',
                                                      position['pan'], position['tilt'], position['zoom']), flush=True)


if __name__ == '__main__':
    main()
