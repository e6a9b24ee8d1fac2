#!/bin/bash
# Serves a fresh copy of src/ (no database) through run.sh on a free loopback port and drives it
# with curl as a browser would: a cookie jar for the session, ViewState sent back on post.
cd "$(dirname "$0")/.."
SITE=$(mktemp -d)
cp -r src/. "$SITE"
rm -f "$SITE"/App_Data/*.db
PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
PORT=$PORT SITE=$SITE ./run.sh > "$SITE.log" 2>&1 &
SERVER=$!
trap 'kill $SERVER; wait; rm -rf "$SITE" "$SITE.log"' EXIT
URL=http://127.0.0.1:$PORT
JAR=$SITE/cookies
DB=$SITE/App_Data/zadmin.db
passed=0
failed=0

get()
{
	curl -s -i -b "$JAR" -c "$JAR" "$URL/$1"
}

# Submits the page's form with the ViewState it was served with, then the given NAME=VALUE fields.
post()
{
	local page name args=()
	page=$(get "$1")
	for name in __VIEWSTATE __EVENTVALIDATION; do
		args+=(--data-urlencode "$name=$(grep -o "id=\"$name\" value=\"[^\"]*" <<< "$page" | sed 's/.*value="//')")
	done
	for name in "${@:2}"; do
		args+=(--data-urlencode "$name")
	done
	curl -s -i -b "$JAR" -c "$JAR" "${args[@]}" "$URL/$1"
}

has()
{
	grep -qF -- "$2" <<< "$1"
}

check()
{
	if "$2"; then
		passed=$((passed + 1))
	else
		failed=$((failed + 1))
		echo "FAIL: $1"
	fi
}

setup()
{
	has "$(get Default.aspx)" "Location: /z-admin/Default.aspx" &&
	has "$(post z-admin/Default.aspx btnInstall=Instaliraj)" "Location: /Default.aspx" &&
	has "$(get Default.aspx)" 'id="ctl00_frmMaster"' &&
	! has "$(get z-admin/Default.aspx)" btnInstall
}

theme()
{
	local page
	for page in Custom Detail Pages Search PreviewItems PreviewDynamicText PageError; do
		has "$(get $page.aspx)" 'id="ctl00_frmMaster"' || return 1
	done
}

columns()
{
	has "$(get 'Columns.aspx?title=%3Cb%3Ex%3C/b%3E')" "<h1>&lt;b&gt;x&lt;/b&gt;</h1>" &&
	has "$(get Columns.aspx)" "<h1>&nbsp;</h1>"
}

news()
{
	has "$(get News.aspx)" "<h1>Novosti</h1>"
}

contact_detail()
{
	local page
	sqlite3 "$DB" "INSERT INTO contacts(id, name, phone, email) VALUES(1, 'Ana', '011 111', 'ana@example.rs'), (2, 'Marko', '021 222', 'marko@example.rs')"
	page=$(get 'ContactDetail.aspx?cid=2')
	has "$page" "<h2>Marko</h2>" && has "$page" "021 222" && ! has "$page" Ana &&
	has "$(get 'ContactDetail.aspx?cid=abc')" "Location: /Default.aspx" &&
	has "$(get ContactDetail.aspx)" "Location: /Default.aspx"
}

maintenance()
{
	local page
	has "$(get Maintenance.aspx)" "Location: /Default.aspx" || return 1
	sqlite3 "$DB" "UPDATE configuration SET value = CASE key WHEN 'maintenance_mode' THEN 'true' WHEN 'maintenance_css' THEN 'h1 { color: red }' ELSE '<h1>Radovi</h1>' END WHERE key LIKE 'maintenance_%'"
	page=$(get Maintenance.aspx)
	has "$(get News.aspx)" "Location: /Maintenance.aspx" &&
	has "$page" "<style type='text/css'>" && has "$page" "h1 { color: red }" && has "$page" "<h1>Radovi</h1>" || return 1
	sqlite3 "$DB" "UPDATE configuration SET value = '' WHERE key = 'maintenance_css'"
	page=$(get Maintenance.aspx)
	sqlite3 "$DB" "UPDATE configuration SET value = 'false' WHERE key = 'maintenance_mode'"
	! has "$page" "<style"
}

preview_article()
{
	local page
	has "$(post z-admin/Article.aspx txtColumn=Sport 'txtTitle=Naslov & podnaslov' 'txtText=<p><b>Tekst</b></p>' txtKey1=Autor txtValue1=Ana txtKey3=Grad txtValue3=Novi\ Sad btnPreview=Pregled)" "Location: /PreviewArticle.aspx" || return 1
	page=$(get PreviewArticle.aspx)
	has "$page" "<h2>Sport</h2>" && has "$page" "Naslov &amp; podnaslov" && has "$page" "<p><b>Tekst</b></p>" &&
	has "$page" "<p>Autor: Ana</p>" && has "$page" "<p>Grad: Novi Sad</p>" &&
	has "$(get PreviewArticle.aspx)" "Location: /Default.aspx" &&
	has "$(curl -s -i "$URL/PreviewArticle.aspx")" "Location: /Default.aspx"
}

keep_session_alive()
{
	local page
	page=$(curl -s -i "$URL/KeepSessionAlive.aspx")
	has "$page" "200 OK" && has "$page" "ASP.NET_SessionId="
}

page_error()
{
	has "$(get Missing.aspx)" "Location: /PageError.aspx" &&
	has "$(get PageError.aspx)" 'id="ctl00_frmMaster"'
}

for i in $(seq 60); do
	# nginx answers 502 until Mono has opened its socket, so wait for a page Mono serves.
	curl -sf -o /dev/null "$URL/Default.aspx" && break
	sleep 1
done
check "setup" setup
check "theme" theme
check "columns" columns
check "news" news
check "contact detail" contact_detail
check "maintenance" maintenance
check "preview article" preview_article
check "keep session alive" keep_session_alive
check "page error" page_error
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
