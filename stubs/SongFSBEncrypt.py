#!/usr/bin/env python3
# Stand-in for SongFSBEncrypt.exe (GH3 song bank encrypter, not to be had here):
# SongFSBEncrypt.exe IN OUT encrypts IN into OUT, the inverse of SongFSBDecrypt.
import sys
import fsb

with open(sys.argv[1], 'rb') as source, open(sys.argv[2], 'wb') as target:
    target.write(fsb.encrypt(source.read()))
