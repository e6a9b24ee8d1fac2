BEGIN;
CREATE TABLE contacts(id INTEGER PRIMARY KEY, name TEXT, phone TEXT, email TEXT);
CREATE TABLE configuration(key TEXT PRIMARY KEY, value TEXT);
INSERT INTO configuration VALUES('theme', 'default');
INSERT INTO configuration VALUES('maintenance_mode', 'false');
INSERT INTO configuration VALUES('maintenance_css', '');
INSERT INTO configuration VALUES('maintenance_content', '<p>Sajt je trenutno na održavanju.</p>');
COMMIT;
