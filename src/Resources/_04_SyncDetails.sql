-- Run split at every semicolon, all in one transaction: no semicolon inside a text, and none
-- after the last statement (a blank last piece fails inside the transaction).
CREATE TABLE IF NOT EXISTS Settings (
    SettingsName TEXT,
    SettingsValue TEXT
)
