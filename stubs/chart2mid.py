#!/usr/bin/env python3
# Stand-in for chart2mid.exe (FeedBack .chart to GH3 MIDI converter, not to be had here):
# chart2mid.exe CHART MID writes the chart's tempo map and guitar notes to MID,
# a standard MIDI file of format 1 with a tempo track and a PART GUITAR track.
import struct
import sys

DIFFICULTIES = {'EasySingle': 60, 'MediumSingle': 72, 'HardSingle': 84, 'ExpertSingle': 96}
STAR_POWER = 116


def variable_length(number):
    data = [number & 0x7f]
    number >>= 7
    while number:
        data.insert(0, (number & 0x7f) | 0x80)
        number >>= 7
    return bytes(data)


def track(events):
    """events: (tick, order, bytes); returns the MTrk chunk, with end-of-track."""
    data = b''
    last = 0
    for tick, order, event in sorted(events, key=lambda event: event[:2]):
        data += variable_length(tick - last) + event
        last = tick
    data += b'\0\xff\x2f\0'
    return b'MTrk' + struct.pack('>I', len(data)) + data


sections = {}
current = None
with open(sys.argv[1], encoding='utf-8-sig') as chart:
    for line in chart:
        line = line.strip()
        if line.startswith('[') and line.endswith(']'):
            current = sections.setdefault(line[1:-1], [])
        elif '=' in line and current is not None:
            key, value = line.split('=', 1)
            current.append((key.strip(), value.split()))

resolution = 192
for key, value in sections.get('Song', []):
    if key == 'Resolution':
        resolution = int(value[0])

tempo = []
for key, value in sections.get('SyncTrack', []):
    if value[0] == 'B':
        microseconds = round(60000000000 / int(value[1]))
        tempo.append((int(key), 0, b'\xff\x51\x03' + microseconds.to_bytes(3, 'big')))
    elif value[0] == 'TS':
        tempo.append((int(key), 0, b'\xff\x58\x04' + bytes([int(value[1]), 2, 24, 8])))

guitar = [(0, 0, b'\xff\x03' + variable_length(11) + b'PART GUITAR')]
for section, base in DIFFICULTIES.items():
    for key, value in sections.get(section, []):
        if value[0] == 'N' and 0 <= int(value[1]) <= 4:
            pitch = base + int(value[1])
        elif value[0] == 'S' and value[1] == '2':
            pitch = STAR_POWER
        else:
            continue
        tick = int(key)
        guitar.append((tick, 2, bytes([0x90, pitch, 100])))
        guitar.append((tick + max(int(value[2]), 1), 1, bytes([0x80, pitch, 0])))

with open(sys.argv[2], 'wb') as mid:
    mid.write(b'MThd' + struct.pack('>IHHH', 6, 1, 2, resolution) + track(tempo) + track(guitar))
