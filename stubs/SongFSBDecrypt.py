#!/usr/bin/env python3
# Stand-in for SongFSBDecrypt.exe (GH3 song bank decrypter, not to be had here):
# SongFSBDecrypt.exe IN OUT decrypts IN into OUT with the stand-in key of fsb.py.
import sys
import fsb

with open(sys.argv[1], 'rb') as source, open(sys.argv[2], 'wb') as target:
    target.write(fsb.decrypt(source.read()))
