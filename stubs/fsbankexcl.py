#!/usr/bin/env python3
# Stand-in for fsbankexcl.exe (FMOD's bank builder, not to be had here).
# fsbankexcl.exe -o OUT LIST -p PLATFORM -f FORMAT -m MODE -q QUALITY -h -n
# builds the FSB4 bank OUT from the WAV files listed in LIST, one path a line.
# XMA encoding can't be done here: each WAV file's bytes are stored unchanged
# as its sample's data, and the sample is named after the file.
import os
import struct
import sys
import fsb

args = sys.argv[1:]
out = None
listing = None
while args:
    option = args.pop(0)
    if option == '-o':
        out = args.pop(0)
    elif option in ('-p', '-f', '-m', '-q'):
        args.pop(0)
    elif not option.startswith('-'):
        listing = option

with open(listing) as source:
    paths = [fsb.in_folder_of(out, line.strip()) for line in source if line.strip()]

samples = []
datas = []
for path in paths:
    with open(path, 'rb') as source:
        data = source.read()
    if data[:4] != b'RIFF' or data[8:12] != b'WAVE':
        sys.exit(path + ' is not a WAV file')
    position = 12
    while position + 8 <= len(data):
        chunk, size = struct.unpack_from('<4sI', data, position)
        if chunk == b'fmt ':
            channels, rate, _, block_align = struct.unpack_from('<HIIH', data, position + 10)
        elif chunk == b'data':
            length = size // block_align
        position += 8 + size + size % 2
    name = os.path.basename(path).encode('ascii')
    samples.append([fsb.SAMPLE.size, name, length, 0, 0, length - 1, 0, rate, 255, 128, 128, channels, 1.0, 10000.0, 0, 0, 0])
    datas.append(data)

fsb.write_bank(out, samples, datas)
