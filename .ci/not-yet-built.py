#!/usr/bin/env python3
"""Rewrites 001_QuavaRen/NotYetBuilt.props: the game's files that don't compile yet.

It builds the game project with every file of src/ in (less src/Newtonsoft and the
files named in KEEP_OUT below), leaves out each file the compiler reports an error in,
with that first error as its reason, and builds again until the project compiles.
Run from the repository root:  python3 .ci/not-yet-built.py
"""
import os, re, subprocess, sys
from xml.sax.saxutils import escape

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
PROJ = os.path.join(ROOT, "001_QuavaRen", "QuavaRen.csproj")
PROPS = os.path.join(ROOT, "001_QuavaRen", "NotYetBuilt.props")
ERR = re.compile(r"^(.*?)\((\d+),\d+\): error (CS\d+): (.*?)(?: \[.*\])?$")
# files that stay out whatever the compiler says: path -> reason (the README names each)
KEEP_OUT = {
    "src/CharacterManager.cs": "kept out: another version's character list over CharBase; nothing calls it, and its boss bar (BossInfo.Init) takes a MonsterUnit",
}


def reason(code, msg):
    m = re.match(r"The type or namespace name '([^']+)' could not be found", msg)
    if m: return "needs " + m.group(1)
    m = re.match(r"The name '([^']+)' does not exist in the current context", msg)
    if m: return "needs " + m.group(1)
    m = re.match(r"The type or namespace name '([^']+)' does not exist in the namespace '([^']+)'", msg)
    if m: return "needs %s.%s" % (m.group(2), m.group(1))
    m = re.match(r"'([^']+)' does not contain a definition for '([^']+)'", msg)
    if m: return "needs %s.%s" % (m.group(1), m.group(2))
    return "%s %s" % (code, msg[:100])


def write(out):
    lines = ['<Project>', '  <!-- The game\'s files that do not build yet, each with its first error. -->', '  <ItemGroup>']
    for path in sorted(out):
        text = escape(out[path]).replace("--", "- -")
        lines.append('    <Compile Remove="%s" /><!-- %s -->' % (path, text))
    lines += ['  </ItemGroup>', '</Project>', '']
    with open(PROPS, "w") as f:
        f.write("\n".join(lines))


def build(first):
    args = ["dotnet", "build", PROJ, "-nologo", "-v:q", "-clp:NoSummary;ErrorsOnly", "-p:TreatWarningsAsErrors=false"]
    if not first:
        args += ["--no-restore"]
    p = subprocess.run(args, capture_output=True, text=True, cwd=ROOT)
    return p.returncode, p.stdout + p.stderr


def main():
    src = os.path.join(ROOT, "001_QuavaRen")
    out = dict(KEEP_OUT)
    first = True
    while True:
        write(out)
        rc, text = build(first)
        first = False
        found = {}
        other = []
        for line in text.splitlines():
            m = ERR.match(line.strip())
            if not m:
                if " error " in line: other.append(line)
                continue
            path = os.path.relpath(os.path.abspath(m.group(1)), src).replace(os.sep, "/")
            if not path.startswith("src/"):
                other.append(line); continue
            found.setdefault(path, reason(m.group(3), m.group(4)))
        if rc == 0:
            print("builds; %d files left out" % len(out)); return 0
        if not found:
            print("\n".join(other[:40]) or text[-4000:]); return 1
        out.update(found)
        print("left out %d more (%d in all)" % (len(found), len(out)), flush=True)


if __name__ == "__main__":
    sys.exit(main())
