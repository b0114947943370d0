#!/bin/sh
# Stand-in for the game's SVM.BAT, which starts ScummVM on Windows.
echo "SVM.BAT ran in ${0%/*}"
