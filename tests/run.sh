#!/usr/bin/env bash
# Builds the ten programs, then runs each exe under mono as a user would, its input piped in, and
# checks what it prints or writes. The console-window programs run under a pseudo-terminal.
cd "$(dirname "$0")/.." || exit 1
dotnet build Program.slnx -nologo -v q || exit 1
root=$PWD pass=0 fail=0 E=$'\e' CRLF=$'\r\n'
export LC_ALL=C.UTF-8 TERM=xterm
exe() { echo "$root/$1/bin/Debug/net48/${1#*_}.exe"; }
# run DIR INPUT: plain pipes; term DIR INPUT: a 24x80 terminal. Both set $out and $rc.
run() { out=$(printf "$2" | timeout 20 mono "$(exe "$1")" 2>&1); rc=$?; }
term() { out=$(printf "$2" | timeout 20 script -qec "stty rows 24 cols 80; mono $(exe "$1")" /dev/null 2>&1); rc=$?; }
# check NAME CONDITION: CONDITION is evaluated on $out and $rc.
check() {
    if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; cat -v <<<"$out" | head -20; fi
}
has() { [[ $out == *"$1"* ]]; }

run 001_Uebung '2\n1\n2\n'
check "001 mean of the numbers" 'has "Mittelwert: 1.5" && [ $rc = 0 ]'
run 001_Uebung '3\n1\n2\nx\n'
check "001 an entry that is not a number counts as 0" '[[ $out == *"Mittelwert: 1" ]]'
run 001_Uebung 'x\n'
check "001 count that is not a number" '[ "$out" = "Anzahl der Werte: " ] && [ $rc = 0 ]'
run 001_Uebung '0\n'
check "001 count of 0" '[ "$out" = "Anzahl der Werte: " ] && [ $rc = 0 ]'

tmp=$(mktemp -d)
cd "$tmp" && run 002_Console11 ''; cd "$root"
file=$(cat "$tmp/D:\\Output.txt" 2>/dev/null)
check "002 roots to the file, Fertig on screen" '[ "$out" = "*** Fertig ***" ] && [ "$(wc -l <<<"$file")" = 10 ] && [ "$(tail -n1 <<<"$file")" = "Zahl: 9    Wurzel: 3" ]'
rm -rf "$tmp"

term 003_Console10 ''
check "003 two beeps" '[ "$(tr -cd "\a" <<<"$out" | wc -c)" = 2 ] && [ $rc = 0 ]'

run 004_Console3 'hallo\n42\n1.5\n'
check "004 text, integer and double" '[ "$out" = "Text eingeben: hallo
Integer eingeben: 42
Double eingeben: 1.5" ]'
run 004_Console3 'hallo\n3000000000\nx\n'
check "004 bad integer and bad double" 'has "Integer eingeben: Fehler!" && has "Double eingeben: Input string was not in a correct format."'

term 005_Console5 'ab.c\n'
check "005 keys up to the full stop" 'has "ab.$E[1;3H" && [ $rc = 0 ]'

term 006_Console7 'x\n'
check "006 non-numeric height leaves it alone" 'has "Höhe ist: 24 Zeilen." && has "Höhe eingeben: " && ! has "$E[8;" && [ $rc = 0 ]'
term 006_Console7 '30\n'
check "006 height 30 is requested" 'has "$E[8;30;80t" && [ $rc = 0 ]'
term 006_Console7 '0\n'
check "006 height 0 is refused" 'has ArgumentOutOfRangeException && [ $rc != 0 ]'

term 007_Console9 ''
check "007 100 letters inside the window" '[ "$(grep -aoE "$E\[([1-9]|1[0-9]|2[0-3]);([1-9]|[1-7][0-9])H[A-Z]" <<<"$out" | wc -l)" = 100 ]'

term 008_Console6 ''
check "008 colours" 'has "$E[34mHallo, alle miteinander!"$CRLF"$E[42mHallo$E[41m, Leute!" && [ $rc = 0 ]'

term 009_Console8 '\n'
check "009 cursor at column 20, row 10, waits for Enter" 'has "$E[11;21H" && [ $rc = 0 ]'

run 010_Console4 'abc.def'
check "010 characters up to the full stop" '[ "$out" = "abc." ]'
run 010_Console4 'abc'
check "010 input that ends without a full stop" '[ "$out" = "abc" ] && [ $rc = 0 ]'

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
