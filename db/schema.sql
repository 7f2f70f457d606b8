-- SIGE3 Porteiro: the tables of the gate station and the plainest data it needs to start.
-- Columns are named after the properties of the entities that read them.

CREATE TABLE params (
    key text PRIMARY KEY,
    value text NOT NULL
);

CREATE TABLE operadores (
    operadorid bigserial PRIMARY KEY,
    nome text NOT NULL UNIQUE,
    password text NOT NULL          -- md5 of the password
);

CREATE TABLE operadores_accoes (
    refoperador bigint NOT NULL REFERENCES operadores,
    accao text NOT NULL,
    PRIMARY KEY (refoperador, accao)
);

-- The operator to log in with: porteiro / porteiro.
INSERT INTO operadores (nome, password) VALUES ('porteiro', md5('porteiro'));
