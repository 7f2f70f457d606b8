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

-- Access data and rules: stations and their gate access points, people, groups, cards, classes,
-- timetables, escorts and the recorded accesses. A ref column holding 0 means none.

CREATE TABLE postos (
    postoid bigserial PRIMARY KEY,
    nome text NOT NULL,
    endereco text NOT NULL,         -- where the station receives messages
    porta integer NOT NULL
);

CREATE TABLE acessos_pontos (
    acessopontoid bigserial PRIMARY KEY,
    nome text NOT NULL,
    refacessolocal bigint NOT NULL REFERENCES postos   -- the station of the point
);

CREATE TABLE imagens (
    imagemid bigserial PRIMARY KEY,
    nome text,
    dados bytea NOT NULL,
    tipo integer NOT NULL DEFAULT 0             -- ImageTipos
);

CREATE TABLE utilizadores (
    utilizadorid bigserial PRIMARY KEY,
    nome text NOT NULL,
    nomecompleto text NOT NULL,
    bi text,
    refimagem bigint NOT NULL DEFAULT 0,
    processo text,                  -- a pupil's process number
    morada text,
    empresa text,
    nacionalidade text,
    ncontribuinte text,
    telemovel text,
    email text,
    codigopostal text,
    localidade text,
    obs text,
    datanascimento date,
    bidataemissao date,
    sexo integer NOT NULL DEFAULT 0,            -- 1 Masculino, 2 Feminino
    refrefeitorio bigint NOT NULL DEFAULT 0
);

-- tipo: 1 Aluno, 2 Professor, 3 Funcionario, 4 Visitante; icone: the name of its icon.
CREATE TABLE utilizadores_grupos (
    utilizadorgrupoid bigserial PRIMARY KEY,
    nome text NOT NULL,
    tipo integer NOT NULL,
    icone text NOT NULL
);

CREATE TABLE utilizadores_grupos_membros (
    refutilizador bigint NOT NULL REFERENCES utilizadores,
    refutilizadorgrupo bigint NOT NULL REFERENCES utilizadores_grupos,
    PRIMARY KEY (refutilizador, refutilizadorgrupo)
);

CREATE TABLE turmas (
    turmaid bigserial PRIMARY KEY,
    nome text NOT NULL,
    ano integer NOT NULL DEFAULT 0              -- the school year (5 for "5º ano")
);

-- A person's class and exit permissions in the school year.
CREATE TABLE utilizadores_anos_lectivos (
    utilizadoranolectivoid bigserial PRIMARY KEY,
    refutilizador bigint NOT NULL UNIQUE REFERENCES utilizadores,
    refturma bigint NOT NULL DEFAULT 0,
    acessolivre boolean NOT NULL DEFAULT false,
    acessointervalos boolean NOT NULL DEFAULT false,
    acessoalmoco boolean NOT NULL DEFAULT false,
    acessoultimotempo boolean NOT NULL DEFAULT false,
    acessofuros boolean NOT NULL DEFAULT false
);

-- diasemana: 0 Sunday .. 6 Saturday; tipo: 1 Aula, 2 Intervalo, 3 Almoco.
CREATE TABLE horarios (
    horarioid bigserial PRIMARY KEY,
    refturma bigint NOT NULL REFERENCES turmas,
    diasemana integer NOT NULL,
    horainicio time NOT NULL,
    horafim time NOT NULL,
    tipo integer NOT NULL,
    refprofessor bigint NOT NULL DEFAULT 0
);

CREATE TABLE cartoes (
    cartaoid bigserial PRIMARY KEY,
    cardnumber bigint NOT NULL UNIQUE,
    refutilizador bigint NOT NULL DEFAULT 0,
    isactivo boolean NOT NULL DEFAULT true,
    validadeactiva boolean NOT NULL DEFAULT false,
    datavalidade timestamp,
    tipo integer NOT NULL DEFAULT 0             -- CartaoTipos: 0 normal, 1 visitor, 2 replacement
);

CREATE TABLE parentescos (
    parentescoid bigserial PRIMARY KEY,
    nome text NOT NULL
);

-- The adults allowed to escort a person out.
CREATE TABLE acessos_acompanhados (
    acessosacompanhadosid bigserial PRIMARY KEY,
    refutilizadoracompanhante bigint NOT NULL REFERENCES utilizadores,
    refutilizadoracompanhado bigint NOT NULL REFERENCES utilizadores,
    refparentesco bigint NOT NULL DEFAULT 0,
    datavalidade timestamp,
    tipo integer NOT NULL DEFAULT 0             -- CartaoTipos: 0 normal, 1 visitor, 2 replacement
);

-- tipo: AccessTypes; resultado: AccessResults.Results; refacessolocal: the station (posto).
CREATE TABLE utilizadores_acessos (
    utilizadoracessoid bigserial PRIMARY KEY,
    refutilizador bigint NOT NULL,
    refcartao bigint NOT NULL,
    tipo integer NOT NULL,
    data timestamp NOT NULL,
    dataregisto timestamp NOT NULL,
    refacessolocal bigint NOT NULL,
    refacessoponto bigint NOT NULL,
    refutilizadorgrupo bigint NOT NULL,
    resultado integer NOT NULL,
    permit boolean NOT NULL,
    manual boolean NOT NULL,
    offline boolean NOT NULL,
    motivo text,
    motivomanual text,
    obs text
);
CREATE INDEX ON utilizadores_acessos (refacessolocal, permit, data);
CREATE INDEX ON utilizadores_acessos (refutilizador, data);

CREATE TABLE utilizadores_acessos_info (
    utilizadoracessoinfoid bigserial PRIMARY KEY,
    refutilizadoracesso bigint NOT NULL REFERENCES utilizadores_acessos,
    matricula text
);

-- This station (PostoID 1) and its gate access point.
INSERT INTO postos (nome, endereco, porta) VALUES ('Portaria', '127.0.0.1', 5310);
INSERT INTO acessos_pontos (nome, refacessolocal) VALUES ('Portão principal', 1);

INSERT INTO utilizadores_grupos (nome, tipo, icone) VALUES
    ('Aluno', 1, 'aluno'), ('Professor', 2, 'professor'), ('Funcionário', 3, 'funcionario'), ('Visitante', 4, 'visitante');

INSERT INTO params (key, value) VALUES
    ('PorteiroLocalManual', '1'),
    ('ImprimeAcesso', 'false'),
    ('Usadetalhesfoto', '0'),
    ('CorDetalhesAcompanhados', 'Black'),
    ('AvisoInactivo', 'false'),
    ('NumeroRegistoHistorico', '50');

-- Reasons of manual accesses, visitors and cards.
CREATE TABLE motivos (
    motivoid bigserial PRIMARY KEY,
    nome text NOT NULL,
    tipo int NOT NULL,
    deleted int NOT NULL DEFAULT 0
);

-- Escort calls: an adult asks at the gate for a pupil; finalizado 0 while open,
-- else the state it was closed with; refutilizadoracesso: the access that closed it (0 for none).
CREATE TABLE chamadas (
    chamadaid bigserial PRIMARY KEY,
    refacompanhado bigint NOT NULL REFERENCES utilizadores,
    refacompanhante bigint NOT NULL REFERENCES utilizadores,
    refacessoponto bigint NOT NULL,
    finalizado integer NOT NULL DEFAULT 0,
    datachamada timestamp NOT NULL,
    refutilizadoracesso bigint NOT NULL DEFAULT 0
);

-- Card replacement: the history of the cards given to each person, products and the lines charged
-- to people's accounts.

CREATE TABLE cartoes_historico (
    cartaohistoricoid bigserial PRIMARY KEY,
    refutilizador bigint NOT NULL,
    cardnumber bigint NOT NULL,
    data timestamp NOT NULL         -- when the card was given
);
CREATE INDEX ON cartoes_historico (refutilizador);

CREATE TABLE produtos (
    produtoid bigserial PRIMARY KEY,
    nome text NOT NULL,
    valor numeric(12,2) NOT NULL,   -- without VAT
    iva numeric(5,2) NOT NULL       -- percent
);

CREATE TABLE cestos_compra_produtos (
    cestocompraprodutosid bigserial PRIMARY KEY,
    data timestamp NOT NULL,
    refutilizador bigint NOT NULL,
    facturado boolean NOT NULL,
    obs text,
    quantidade integer NOT NULL,
    refproduto bigint NOT NULL REFERENCES produtos,
    valor numeric(12,2) NOT NULL    -- with VAT
);

INSERT INTO params (key, value) VALUES
    ('CartaoMaxDigitos', '10'),
    ('CobraUtilizacaoDeCartaoSubstituicao', 'false');

-- Visitors: canteens, and the visitor settings.
-- refposto: the station (posto) where the canteen serves, 0 for none.
CREATE TABLE refeitorios (
    refeitorioid bigserial PRIMARY KEY,
    nome text NOT NULL,
    refposto bigint NOT NULL DEFAULT 0
);
INSERT INTO refeitorios (nome, refposto) VALUES ('Refeitório', 1);
-- PorteiroParamsVisitante: the visitor's fields that must be filled, comma separated
-- (Nacionalidade, DataNascimento, Bi, Empresa, Morada, Nif, Telefone).
INSERT INTO params (key, value) VALUES
    ('ImprimeVisitante', 'false'),
    ('PorteiroParamsVisitante', 'Bi'),
    ('ValidaNIF', 'true'),
    ('RefeitorioDefault', '0');
