#!/usr/bin/env python3
# Stand-in for towav.exe (the community's XMA to WAV converter, not to be had here):
# towav.exe FILE.xma writes FILE.wav beside it, handing the decoding on to ffmpeg.
import os
import subprocess
import sys

source = sys.argv[1]
target = os.path.splitext(source)[0] + '.wav'
sys.exit(subprocess.call(['ffmpeg', '-y', '-loglevel', 'error', '-i', source, target]))
